/*
 * Hides a list of objects once a highlight button is used and remembers this in PlayerPrefs under
 * the given id. On later runs, InitData finds the flag and hides them again.
 */
using System.Collections.Generic;
using UnityEngine;

public class HighLightBtnController : MonoBehaviour {
    /// <summary>
    /// 这个btm按钮要隐藏的object
    /// </summary>
    public List<GameObject> hiddingOBJ;
    private string id;
    /// <summary>
    /// 隐藏物体：默认让使用此方法的物体隐藏，如果有其他物体需要隐藏在这里添加
    /// </summary>
    public void SetHiddingObj()
    {
        for (int i = 0; i < hiddingOBJ.Count; i++)
        {
            hiddingOBJ[i].SetActive(false);
        }
        // Stores 1 under the id last passed to InitData, which must therefore run first.
        PlayerPrefs.SetInt(id, 1);
    }
    public void InitData(string _id)
    {
        Debug.Log("click.id:" + id);
        id = _id;
        if (PlayerPrefs.GetInt(_id) == 1)
        {
            for (int i = 0; i < hiddingOBJ.Count; i++)
            {
                hiddingOBJ[i].SetActive(false);
            }
        }

    }

}
