/*
 * Declares a class with no members of its own beyond its DDOLSingleton base.
 */
using UnityEngine;
public class CoroutineController : DDOLSingleton<CoroutineController> {


	
}
