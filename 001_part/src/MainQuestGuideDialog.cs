/*
 * Destroys this dialog when the child button named CloseBtn, looked up in Start, is clicked.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MainQuestGuideDialog : MonoBehaviour
{
    public GameObject CloseBtn;
    void Start()
    {
        CloseBtn = transform.Find("CloseBtn").gameObject;
        CloseBtn.GetComponent<Button>().onClick.AddListener(CloseUI);
    }

    void CloseUI()
    {
        Destroy(gameObject);
    }

}
