/*
 * Holds an integer Id on a GameObject for other scripts to read.
 */
using UnityEngine;

public class FavorabilityEffectPoint : MonoBehaviour
{
    public int Id;
}
