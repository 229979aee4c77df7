using UnityEngine;

/// <summary>
/// Base of the MonoBehaviour singletons that outlive a scene load. Its one subclass,
/// CoroutineController, uses nothing of it yet.
/// </summary>
public class DDOLSingleton<T> : MonoBehaviour where T : DDOLSingleton<T>
{
}
