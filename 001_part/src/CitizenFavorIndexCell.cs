/*
 * Shows one favor entry with a count label and a claim button that reports its id through
 * favorClick. InitData sets the label and the id and returns the cell to its normal look.
 * SetCanClaimed and SetToNormal then toggle between the Pick and Normal groups.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CitizenFavorIndexCell : MonoBehaviour
{
    public FavorClick favorClick;
    private Button favor_btn;
    private GameObject Countbase, Pick, Normal;
    private int cId;

    private void Awake()
    {

        // The button lives under Pick, so it is visible only while SetCanClaimed keeps Pick
        // active.
        favor_btn = transform.Find("Pick/favor_btn").GetComponent<Button>();
        Countbase = transform.Find("Countbase").gameObject;
        Pick = transform.Find("Pick").gameObject;
        Normal = transform.Find("Normal").gameObject;
    }
    public void InitData(int _id, int _current_companyex, string _comEx)
    {
        // Only flags 0 and 1 update the label, and only 0 wires the button. Any other value still
        // resets the look and stores the id.
        if (_current_companyex == 1)
        {
            Debug.Log(string.Format("if.1:_current_companyex:{0}", _current_companyex));
            Countbase.transform.Find("companyex").GetComponent<TextMeshProUGUI>().text = _comEx;
        }
        if (_current_companyex == 0)
        {
            Debug.Log(string.Format("if.0:_current_companyex:{0}", _current_companyex));
            Countbase.transform.Find("companyex").GetComponent<TextMeshProUGUI>().text = _comEx;
            // The listener is replaced on every InitData call with flag 0, so favorClick fires
            // once per click.
            favor_btn.onClick.RemoveListener(onFavorClick);
            favor_btn.onClick.AddListener(onFavorClick);

        }
        SetToNormal();
        cId = _id;

    }
    public void SetCanClaimed()
    {
        Pick.SetActive(true);
        Normal.SetActive(false);

    }
    public void SetToNormal()
    {
        Pick.SetActive(false);
        Normal.SetActive(true);
    }
    private void onFavorClick()
    {
        // favorClick must be assigned before the first click; it receives the stored id and the
        // button itself.
        favorClick(cId, favor_btn);
    }
    public delegate void FavorClick(int favorId, Button _favorBtn);


}
