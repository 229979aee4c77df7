using UnityEngine;
using System.Collections.Generic ;
public class ModuleManager : Singleton_UI<ModuleManager>
{
	
	private Dictionary<string, BaseModule> dicModules;
	
	/// <summary>
	/// Must run before any other call, because every method uses the dictionary created here.
	/// </summary>
	public override void Init()
	{
		dicModules = new Dictionary<string, BaseModule> ();
	}
	
	/// <summary>
	/// Returns null when no module is registered under the key.
	/// </summary>
	public BaseModule Get(string key)
	{
		if (dicModules.ContainsKey (key)) 
		{
			return dicModules [key] ;
		}
		else
		{
			return null ;
		}
	}
	
	public T Get<T>() where T:BaseModule
	{
		System.Type t = typeof(T) ;
		// The key is the full type name of T, so a module is found only if it was registered under
		// exactly that name; a subclass registered through Register(module) sits under its own
		// name and is not returned for its base type.
		if (dicModules.ContainsKey (t.ToString ())) 
		{
			return dicModules [t.ToString ()] as T ;
		} 
		else 
		{
			return null ;
		}
	}
	
	public void Register(BaseModule module)
	{
		System.Type t = module.GetType () ;
		Register (t.ToString (),module) ;
	}
	
	public void Register(string key, BaseModule module)
	{
		// A duplicate key is ignored silently, so the first module registered under a key stays in
		// place.
		if (!dicModules.ContainsKey (key)) 
		{
			dicModules.Add (key,module) ;
		}
	}
	
	public void UnRegister(BaseModule module)
	{
		System.Type t = module.GetType() ;
		UnRegister (t.ToString ()) ;
	}
	
	public void UnRegister(string key)
	{
		if (dicModules.ContainsKey (key)) 
		{
			// Release runs before removal, so a module can free what it holds while it is still
			// registered.
			dicModules [key].Release () ;
			dicModules.Remove (key) ;
		}
	}
	
	public void UnRegisterAll()
	{
		// Keys are copied first because UnRegister removes entries, and the dictionary cannot
		// change while it is being enumerated.
		List<string> keys = new List<string> (dicModules.Keys) ;
		for (int i=0;i<keys.Count;i++) 
		{
			UnRegister(keys[i]) ;
		}
		dicModules.Clear () ;
	}
	
}

/// <summary>
/// A module that ModuleManager holds; Release frees what the module holds when it is unregistered.
/// </summary>
public class BaseModule
{
	public virtual void Release()
	{
	}
}
