using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens each window from its prefab (UIPathDefines) under the canvas its layer names, at once, so
/// a caller can find "&lt;Prefab&gt;(Clone)" straight after OpenUI. A window that is already open is
/// brought to the front instead of opened twice.
/// </summary>
public class UIManager : Singleton_UI<UIManager>
{
    private Dictionary<EnumUIType, GameObject> dicOpenUIs;

    public override void Init()
    {
        dicOpenUIs = new Dictionary<EnumUIType, GameObject>();
    }

    public void OpenUI(EnumUIType _uiType, int _layer)
    {
        GameObject wnd;
        if (dicOpenUIs.TryGetValue(_uiType, out wnd) && wnd != null)
        {
            wnd.transform.SetAsLastSibling();
            return;
        }
        GameObject prefab = Resources.Load<GameObject>(UIPathDefines.GetPrefabPathByType(_uiType));
        wnd = Object.Instantiate(prefab, ComFuncAttForUI.GetCanvasForScene(_layer).transform);
        System.Type script = UIPathDefines.GetUIScriptByType(_uiType);
        if (script != null && wnd.GetComponent(script) == null)
        {
            wnd.AddComponent(script);
        }
        dicOpenUIs[_uiType] = wnd;
    }

    /// <summary>
    /// Closes the window and lets game time run again.
    /// </summary>
    public void CloseUI(EnumUIType _uiType)
    {
        CloseUIWhenDontReStartTime(_uiType);
        if (TimeManageController.Instance != null)
        {
            TimeManageController.Instance.GameTimeReStart();
        }
    }

    /// <summary>
    /// Closes the window and leaves game time as it is, for a window that hands over to another.
    /// </summary>
    public void CloseUIWhenDontReStartTime(EnumUIType _uiType)
    {
        GameObject wnd;
        if (dicOpenUIs.TryGetValue(_uiType, out wnd))
        {
            dicOpenUIs.Remove(_uiType);
            if (wnd != null)
            {
                Object.Destroy(wnd);
            }
        }
    }
}
