/*
 * Shows a short-lived text toast. Show sets the content, and 2.5 seconds later SetAlpha slides the
 * box up to y 850 over 0.9 seconds while fading it out over 0.3 seconds. The end of the fade
 * destroys the box.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class MessageBoxForAlpha : MonoBehaviour
{
    private Text mContent;
    private void Awake()
    {
        mContent = transform.Find("AlphaBox/BGImage/Content").gameObject.GetComponent<Text>();
    }

    protected void Close()
    {
        GameObject.Destroy(gameObject);
    }

    public void Show(string content)
    {
        mContent.text = content;
        SetWndStyleExt();
    }

    void SetWndStyleExt()
    {
        // Invoke calls the method by its name, so renaming SetAlpha means the toast never closes.
        Invoke("SetAlpha", 2.5f);
    }

    void SetAlpha()
    {
        gameObject.transform.DOLocalMove(new Vector3(gameObject.GetComponent<RectTransform>().localPosition.x, 850, 0f), 0.9f);
        gameObject.GetComponent<CanvasGroup>().DOFade(0f, 0.3f).SetEase(Ease.Linear).OnComplete(Close);
        gameObject.GetComponent<CanvasGroup>().DOPlayForward();
    }
}
