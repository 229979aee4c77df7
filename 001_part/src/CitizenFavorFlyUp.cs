/*
 * Shows a favor gain as "+N" and animates it with DOTween: the element rises 100 units over two
 * seconds while the heart and number fade out together over 2.5 seconds.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CitizenFavorFlyUp : MonoBehaviour
{
    public RectTransform uiElement;
    public TextMeshProUGUI favorNum;
    public Image heart;
    float riseAmount = 100f;
    float riseDuration = 2f;

    public void InitData(int _favNum)
    {

        favorNum.text = "+" + _favNum.ToString();

        Sequence mySequence = DOTween.Sequence();

        mySequence.Append(uiElement.DOAnchorPosY(uiElement.anchoredPosition.y + riseAmount, riseDuration));
        mySequence.Insert(0f, heart.DOFade(0, 2.5f));
        mySequence.Insert(0f, favorNum.DOFade(0, 2.5f));
        mySequence.Play();
    }
}
