using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// The coins of a claimed reward: shows "+N", flies toward the gold counter, then removes itself.
/// With the bottom panel up the counter sits lower, so the coins fly a shorter way.
/// </summary>
public class PickUpCoinEffect : MonoBehaviour
{
    public void InitData(int _coinNum, bool _isBottomPartUp)
    {
        transform.Find("CoinNum").GetComponent<TextMeshProUGUI>().text = "+" + _coinNum.ToString();
        float rise = _isBottomPartUp ? 200f : 400f;
        transform.DOLocalMoveY(transform.localPosition.y + rise, 1f).OnComplete(() => Destroy(gameObject));
    }
}
