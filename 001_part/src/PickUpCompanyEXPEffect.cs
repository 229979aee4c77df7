using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// The company experience gained: shows "+N EXP", rises, then removes itself, so Canvas3 is free
/// for the next one.
/// </summary>
public class PickUpCompanyEXPEffect : MonoBehaviour
{
    public void InitData(int _exp)
    {
        transform.Find("ExpNum").GetComponent<TextMeshProUGUI>().text = "+" + _exp.ToString() + " EXP";
        transform.DOLocalMoveY(transform.localPosition.y + 200f, 1f).OnComplete(() => Destroy(gameObject));
    }
}
