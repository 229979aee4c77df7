/*
 * Drives one building cell in the production unit list. Awake caches the child objects by path and
 * hooks the cell's own Button to OnCellClick. InidCellData then fills in name and level, records
 * cellId and instantiates the building prefab under build_img. A click switches the cell to its
 * selected look and passes cellId to btnclick, while DisSelect restores the waiting look.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// 生产单元单个大楼类
/// </summary>
public class BuildProductionunitCell : MonoBehaviour
{
    private Text build_name_tx;
    private GameObject build_img;

    private GameObject BaseSelect, TopSelect;

    private GameObject BaseWait, TopWait;

    private TextMeshProUGUI build_level_tx;
    private TextMeshProUGUI Text_Level;

    public delegate void btnMessage(int id); //声明一个委托

    /// <summary>
    /// Must be assigned by the owner before any click, because OnCellClick invokes it directly with
    /// cellId.
    /// </summary>
    public btnMessage btnclick;
    const string prefabPath = "UIPrefab/MapCell/";

    //button
    public Button tmp_img_btn;

    public int cellId;

    public GameObject reddot;

    void Awake()
    {
        Text_Level = transform.Find("Text_Level").GetComponent<TextMeshProUGUI>();
        build_level_tx = transform.Find("Text_Level/build_level_tx").GetComponent<TextMeshProUGUI>();
        build_name_tx = transform.Find("build_name_tx").GetComponent<Text>();

        build_img = transform.Find("build_img").gameObject;
        reddot = transform.Find("reddot").gameObject;

        BaseSelect = transform.Find("BaseSelect").gameObject;
        TopSelect = transform.Find("TopSelect").gameObject;
        BaseWait = transform.Find("BaseWait").gameObject;
        TopWait = transform.Find("TopWait").gameObject;


        reddot.SetActive(false);
        // The Button has to sit on this same GameObject. The listener is added once here, so every
        // click goes through OnCellClick for the cell's lifetime.
        tmp_img_btn = GetComponent<Button>();
        tmp_img_btn.onClick.AddListener(OnCellClick);
    }


    private void OnCellClick()
    {

        // Selection visuals change before btnclick runs, so the receiver already sees this cell
        // drawn as selected.
        onSelectClick();
        btnclick(cellId);
    }
    //初始化大楼的信息
    //cellprefab:建筑图片 _name 大楼名称 _level:大楼等级 _id：大楼的id (官文:community_id)
    public void InidCellData(string cellprefab,  string _name,  string _level, int _id)
    {

        // _level must parse as an integer or int.Parse throws. A level of 0 or less leaves the
        // button non-interactive until SetBtnClickVisiable is called.
        if (int.Parse(_level) <= 0)
        {

            tmp_img_btn.interactable = false;
            build_level_tx.text = "未解锁";
        }
        //建筑加载路径
        string buildingImgPath = prefabPath + cellprefab;
        cellId = _id;
        //文本显示设置
        build_level_tx.text = _level;
        build_name_tx.text = _name;
        //生成的建筑  进度显示物体  挂上去
        GameObject go = GameObject.Instantiate(Resources.Load(buildingImgPath)) as GameObject;
        go.transform.SetParent(build_img.transform, false);

    }
    public void SetBtnClickVisiable()
    {
        tmp_img_btn.interactable = true;
    }

    public void SetLevel(int _lv)
    {
        build_level_tx.text = _lv.ToString();
    }

    /// <summary>
    /// Hides both wait layers, shows both select layers and recolors the two level texts; DisSelect
    /// does the exact inverse.
    /// </summary>
    public void onSelectClick()
    {
        BaseWait.gameObject.SetActive(false);
        TopWait.gameObject.SetActive(false);

        BaseSelect.gameObject.SetActive(true);
        TopSelect.gameObject.SetActive(true);
        Text_Level.color = new Color(0.1764706f, 0.19215687f, 0.2f);
        build_level_tx.color = new Color(0.1764706f, 0.19215687f, 0.2f);
    }
    public void DisSelect()
    {
        BaseWait.gameObject.SetActive(true);
        TopWait.gameObject.SetActive(true);
        BaseSelect.gameObject.SetActive(false);
        TopSelect.gameObject.SetActive(false);
        Text_Level.color = new Color(0.73333335f, 0.5764706f, 0.34901962f);
        build_level_tx.color = new Color(0.73333335f, 0.5764706f, 0.34901962f);

    }




}
