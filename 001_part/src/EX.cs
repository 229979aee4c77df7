/*
 * Extension helpers for UGUI: measuring and wrapping text, instantiating prefabs and windows,
 * placing popups on the highest-sorting Canvas, switching an object between layers 20 and 5,
 * looking up children, and computing a grid distance. The popup and window methods all get their
 * parent from GetMaxOrderTf, reparent with worldPositionStays false, then call SetAsLastSibling so
 * the new object draws above its siblings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class EX {
    /// <summary>
    /// DisableObj and DisPlayObj assign these layer numbers; 5 is Unity's built-in UI layer.
    /// </summary>
    public static int DisableLayer = 20;
    public static int UILayer = 5;

    ///<summary>
    /// 用来计算在文本框中的长度
    ///</summary>
    ///<param name="message">需要计算的文本</param>
    ///<param name="text">Text组件</param>
    ///<returns>返回所需要的长度</returns>
    public static int CalculateLengthOfText(this MonoBehaviour mono, string message, Text text) {
        Font myFont = text.font; //chatText是Text组件
        // Glyphs must be requested into the font texture first, or GetCharacterInfo has no data
        // for characters not yet rendered.
        myFont.RequestCharactersInTexture(message, text.fontSize, text.fontStyle);
        CharacterInfo characterInfo = new CharacterInfo();
        char[] arr = message.ToCharArray();

        int totalLength = 0;
        foreach (char ch in arr) {
            myFont.GetCharacterInfo(ch, out characterInfo, text.fontSize);
            // The width is the sum of each glyph's advance at the Text's size and style; an empty
            // message gives 0.
            totalLength += characterInfo.advance; //获取叠加长度
        }

        return totalLength;
    }

    public static string StringNewLine(this MonoBehaviour mono, string value, Text text, float width) {
        //传入a，一直传此str，输出一个处理后的换行字符串
        string str = string.Empty;
        List<String> _listStr = new List<string>();
        foreach (var item in value) {
            //初始化
            if (str == string.Empty) {
                str = item.ToString();
            } else {
                // The check measures the line before the next character is added, so a line closes
                // only once it already reaches the width. For example, with width 100 and 30 px
                // glyphs, "abcd" (120) closes before "e", so lines may overshoot by one character.
                if (mono.CalculateLengthOfText(str, text) >= width) {
                    _listStr.Add(str);
                    str = item.ToString();
                } else {
                    str = str + item.ToString();
                }
            }
        }

        if (str != string.Empty) {
            _listStr.Add(str);
        }

        str = string.Empty;
        foreach (string v in _listStr) {
            if (str == string.Empty) {
                str = v;
            } else {
                // Lines are joined with CRLF; an empty value returns an empty string.
                str = str + "\r\n" + v;
            }
        }

        return str;
    }

    /// <summary>
    /// 创建预制体。
    /// path：传入预制体的文件名（预制体的路径已经预设很多，仅需要传入文件名就行）
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="path"></param>
    /// <param name="active"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T CreatePrefab<T>(this Transform parent, string path, bool active = true) {
        // The path is relative to a Resources folder. The clone is reparented without keeping its
        // world position and is centred on the parent.
        GameObject gameObject =  UnityEngine.Object.Instantiate(Resources.Load(path), parent) as GameObject;
        gameObject.transform.SetParent(parent, false);
        gameObject.transform.localPosition = Vector3.zero;
        gameObject.SetActive(active);
        T component = gameObject.GetComponent<T>();
        // When the prefab lacks a T, one is added and fetched again, so the caller receives the
        // new component.
        if (component == null) {
            gameObject.AddComponent(typeof(T));
            component = gameObject.GetComponent<T>();
        }

        return component;
    }

    public static void RemoveAllChild(this ScrollRect sr) {
        // Destroy takes effect at the end of the frame, so childCount and the child indexes stay
        // fixed while this loop runs.
        for (var i = 0; i < sr.content.childCount; i++) {
            UnityEngine.Object.Destroy(sr.content.GetChild(i).gameObject);
        }
    }
    
    /// <summary>
    /// 加载Loading界面
    /// </summary>
    /// <param name="mono"></param>
    /// <returns></returns>
    public static GameObject showLoading(this MonoBehaviour mono) {
        Transform _parentTf = GetMaxOrderTf();
        GameObject _LoadingObj = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("UIPrefab/UIEffects/LoadingPanel"), _parentTf);
        _LoadingObj.transform.SetParent(_parentTf, false);
        //为了强制更新UI图层深度
        _LoadingObj.transform.SetAsLastSibling();

        return _LoadingObj;
    }
    
    /// <summary>
    /// 遮罩客户点击操作
    /// </summary>
    /// <param name="mono"></param>
    /// <param name="_obj"></param>
    public static void DisableObj(this MonoBehaviour mono, GameObject _obj) {
        _obj.layer = DisableLayer;
    }

    /// <summary>
    /// 取消遮罩客户点击操作
    /// </summary>
    /// <param name="mono"></param>
    /// <param name="_obj"></param>
    public static void DisPlayObj(this MonoBehaviour mono, GameObject _obj) {
        _obj.layer = UILayer;
    }

    /// <summary>
    /// 获得界面组件对象
    /// </summary>
    /// <param name="mono"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static T InstantiateWnd<T>(this MonoBehaviour mono, string path) {
        var _parentTf = GetMaxOrderTf();
        GameObject win = UnityEngine.Object.Instantiate(Resources.Load(path), _parentTf) as GameObject;

        //如果界面上没有挂着相对于脚本，就挂上一个默认的脚本
        if (win.GetComponent(typeof(T)) == null) {
            win.AddComponent(typeof(T));
        }

        //原理：
        //进入场景时，系统会自动初始化（触发）一次Start（）方法，如果我们手动关闭（SetActive（false））之后，再一次打开就不会再触发Start（）方法了
        //默认生成Wnd都应该是处于隐藏状态
        win.SetActive(false);

        win.transform.SetParent(_parentTf, false);
        //为了强制更新UI图层深度
        win.transform.SetAsLastSibling();

        // The window is returned inactive and stays hidden until something activates it.
        return win.GetComponent<T>();
    }

    /// <summary>
    /// Find takes a slash-separated path below this transform and returns null on no match, so a
    /// wrong path throws here.
    /// </summary>
    public static GameObject FindComponent(this Component mono, string path){
        return mono.transform.Find(path).gameObject;
    }

    public static T FindComponent<T>(this Component mono, string path = "") {
        // An empty path reads T from this object itself; any other path reads it from the child
        // found there.
        if (path.Equals(string.Empty)) {
            return mono.gameObject.GetComponent<T>();
        } else {
            return mono.transform.Find(path).GetComponent<T>();
        }
    }

    /// <summary>
    /// 获得当前指定父物体底下，指导的Canvas的最大orderLayer的Tranform
    /// </summary>
    /// <returns></returns>
    private static Transform GetMaxOrderTf() {
        // Scans active Canvases and keeps the first one with the highest sortingOrder, so ties go
        // to the earlier array entry. At least one Canvas must exist, because canvases[0] is read
        // directly.
        Canvas[] canvases = UnityEngine.Object.FindObjectsOfType<Canvas>();

        Canvas maxOrderCanvas = canvases[0];
        foreach (Canvas canvase in canvases) {
            if (canvase.sortingOrder > maxOrderCanvas.sortingOrder) {
                maxOrderCanvas = canvase;
            }
        }

        return maxOrderCanvas.transform;
    }

    /// <summary>
    /// 获得当前指定Mono物体底下，指导的Canvas的最大orderLayer的Tranform
    /// </summary>
    /// <returns></returns>
    public static Transform GetMaxOrderTransform(this MonoBehaviour mono) {
        return GetMaxOrderTf();
    }

    /// <summary>
    /// 显示MessageBox
    /// </summary>
    /// <param name="mono"></param>
    /// <param name="message"></param>
    /// <param name="_okText"></param>
    /// <param name="_cancelText"></param>
    /// <param name="type"></param>
    /// <param name="okClick"></param>
    /// <param name="cancelClick"></param>
    public static GameObject ShowMessageBox(this MonoBehaviour mono, string message, string _okText, string _cancelText,
                                            MessageButtonType type = MessageButtonType.OKANDCALCEL, MessageClick okClick = null, MessageClick cancelClick = null) {
        var _parentTf      = GetMaxOrderTf();
        var _messageBoxObj = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("MessageBox/MessageBox"), _parentTf) as GameObject;
        var _mb            = _messageBoxObj.AddComponent<MessageBox>();
        // Null, empty or whitespace cancel text defaults to 取消; the OK text is passed through as
        // given.
        if (string.IsNullOrEmpty(_cancelText) || string.IsNullOrWhiteSpace(_cancelText)) {
            _cancelText = "取消";
        }

        _mb.SetData(message, _okText, _cancelText, type, okClick, cancelClick);
        _messageBoxObj.transform.SetParent(_parentTf, false);
        //为了强制更新UI图层深度
        _messageBoxObj.transform.SetAsLastSibling();

        return _messageBoxObj;
    }

    /// <summary>
    /// 显示浮动消息提示
    /// </summary>
    public static GameObject ShowPromotBox(this MonoBehaviour mono, string message, float delTime = 2.5f) {
        var _parentTf      = GetMaxOrderTf();
        var _messageBoxObj = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("MessageBox/PromptBox"), _parentTf) as GameObject;
        var _mb            = _messageBoxObj.AddComponent<PromptBox>();

        _mb.SetValue(message, delTime);

        _messageBoxObj.transform.SetParent(_parentTf, false);
        _messageBoxObj.transform.SetAsLastSibling();

        return _messageBoxObj;
    }

    /// <summary>
    /// Grid distance with diagonal steps costing 14 and straight steps costing 10, using truncated
    /// integer differences. For example, (0,0) to (3,5) gives dx 3 and dy 5, so 14*3 + 10*2 = 62.
    /// </summary>
    public static int getDistanceVec(this MonoBehaviour mono, Vector2 a, Vector2 b) {
        int _cx = Mathf.Abs((int)(a.x - b.x));
        int _cy = Mathf.Abs((int)(a.y - b.y));
        if (_cx > _cy) {
            return 14 * _cy + 10 * (_cx - _cy);
        } else {
            return 14 * _cx + 10 * (_cy - _cx);
        }
    }
}
