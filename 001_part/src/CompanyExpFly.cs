/*
 * Spins the object about Y forever, one linear full turn each second.
 */
using DG.Tweening;
using UnityEngine;

public class CompanyExpFly : MonoBehaviour
{
    GameObject _favort;
    void Start()
    {
        transform.DORotate(new Vector3(0, 360, 0), 1f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1, LoopType.Incremental);
    }
}
