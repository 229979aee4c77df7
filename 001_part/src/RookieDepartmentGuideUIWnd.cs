/*
 * Runs a step-by-step tutorial over the department community screen, one guide record at a time.
 * Start looks up the window's child controls and the main UI, fetches the current step from the
 * guide data singleton, wires the next button and calls LoadData. LoadData first sets visibility
 * and the pointing hand through DisplayObj, then spawns the speaker, shows the dialogue text,
 * locks the next button for a second and, for some step types, calls a method on the main UI. Each
 * click of the next button runs that step's action, fetches the following step and calls LoadData
 * again. A type 9 step instead advances the step, closes the window and restarts game time.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;


// 部门社区的新手引导界面
public class RookieDepartmentGuideUIWnd : BaseUI 
{
    private GameObject Cove_Content;
    private GameObject CommunityMap;
    private GameObject Canvas1;
    private GameObject CommRookie;
    private GameObject role_pos;
    private GameObject Cove_N01;
    private GameObject SelectionBtnGroup;
    private GameObject Button_MainStory;
    private GameObject MaskBase;
    private GameObject MainUiEdge;
    private GameObject GuideHand;
    private GameObject GameObjMain;
    /// <summary>
    /// Current step record. Its id picks per-step tweaks, objType picks the layout and action, and
    /// it is replaced on every non-final next click.
    /// </summary>
    private BaseDepartmentRookieGuideDAO baseRookieGuideDao;
    private Button next_btn;
    private Text Conver_Label;
    private MainUIWnd mainUIWnd;
    private Camera _mainCamera;
    /// <summary>
    /// Parent of this window. Its RectTransform is the space that target positions are converted
    /// into for placing the guide hand.
    /// </summary>
    private GameObject canvas3;
    /// <summary>
    /// Main UI found by the MainUIOnly tag in Start. Several step types call into it to move the
    /// camera or open panels.
    /// </summary>
    MainUIWnd mainui ;

    public override EnumUIType GetUIType() 
    {
        return EnumUIType.RookieDepartmentGuideUIWnd;
    }

    private void Start()
    {
        mWndObject = this.gameObject;
        Cove_Content = Control("Cove_Content");
        next_btn = Control("next_btn").GetComponent<Button>();
        CommunityMap = GameObject.Find("CommunityMap");
        Canvas1 = GameObject.Find("Canvas1");
        role_pos = Control("role_pos");
        Cove_N01 = Control("Cove_N01");
        Conver_Label = Control("Conver_Label").GetComponent<Text>();
        SelectionBtnGroup = Control("SelectionBtnGroup");
        Button_MainStory = Control("Button_MainStory");
        MaskBase = Control("MaskBase");
        MainUiEdge = Control("MainUiEdge");
        GuideHand = Control("GuideHand");
        GameObjMain = this.gameObject;
        _mainCamera = Camera.main; 
        canvas3 = transform.parent.gameObject;
        // Throws if no object carries the MainUIOnly tag or it lacks MainUIWnd, so the main UI
        // must already exist when this window starts.
        mainui = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        this.next_btn.onClick.AddListener(OnNextBtnClick);
        this.baseRookieGuideDao = SingleInstance<UserDepartmentRookieGuideDataTool>.Instance.GetBaseRookieGuideData();
        
        // Must run last, after every control and the step record are resolved, because LoadData
        // reads them all.
        LoadData();
    }

    // 数据加载
    private void LoadData()
    {
        // Visibility and hand placement are set before role and text, so each step starts from its
        // own layout.
        DisplayObj();
        // 展示对话引导指示
        if(this.baseRookieGuideDao.objType == 3)
        {
            InstantiateRole();
            this.Conver_Label.text = this.baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
        }
        if(this.baseRookieGuideDao.objType == 6
                    || this.baseRookieGuideDao.objType == 8
                    || this.baseRookieGuideDao.objType == 9)
        {
            InstantiateRole();
            this.Conver_Label.text = this.baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
        }
        // DisplayObj has no branch for types 4 and 5, so those steps keep whatever visibility the
        // previous step left and only add the main UI call.
        if(this.baseRookieGuideDao.objType == 4)
        {
            InstantiateRole();
            this.Conver_Label.text = this.baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
            mainui.SetCameraToCuizhangForRookie();
        }
        if(this.baseRookieGuideDao.objType == 5)
        {
            InstantiateRole();
            this.Conver_Label.text = this.baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
            mainui.SetDepartmentVisable();
        }
        if(this.baseRookieGuideDao.objType == 7)
        {
            InstantiateRole();
            this.Conver_Label.text = this.baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
            mainui.OpenPartmentClick();
        }
        // Type 9 also matches the block above; here it additionally calls the main UI's
        // bottom-back and camera methods.
        if(this.baseRookieGuideDao.objType == 9)
        {
            InstantiateRole();
            this.Conver_Label.text = this.baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
            mainui.onBottomUIBack();
            mainui.SetCameraToCunDamenForRookie();
        }
        
    }

    // 展示对象设置（用于引导动作类型后期使用）
    public void DisplayObj()
    {
        // 可点击对象设置
        if(this.baseRookieGuideDao.id >= 10)
        {
            // From step id 10 on, the root Image takes raycasts (base.enabled is true while this
            // component runs), so clicks hit this window rather than UI behind it. Below id 10 the
            // prefab's setting is left unchanged.
            GameObjMain.GetComponent<Image>().raycastTarget = base.enabled;
        }
        
        if(this.baseRookieGuideDao.objType == 3)  // 引导出场队员
        {
            // IsNullOrWhiteSpace already covers null and empty. A blank roleid means no speaker
            // this step, so leftover role objects are destroyed and the slot is hidden.
            if(string.IsNullOrEmpty(baseRookieGuideDao.roleid)||string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                for (int i = 0; i < this.role_pos.transform.childCount; i++)
                {
                    GameObject.Destroy(this.role_pos.transform.GetChild(i).gameObject);
                }
                this.role_pos.SetActive(false);
            }else
            {
                this.role_pos.SetActive(true);
            }
            
            if (!this.Cove_Content.activeSelf)
            {
                this.Cove_Content.SetActive(true);
            }
            if (!this.Cove_N01.activeSelf)
            {
                this.Cove_N01.SetActive(true);
            }
            // Disabling and re-enabling the bubble resets its Animator, so the "born" trigger
            // replays the entry animation even when the bubble was already visible.
            this.Cove_N01.SetActive(false);
            this.SelectionBtnGroup.SetActive(false);
            this.Button_MainStory.SetActive(false);
            this.Cove_N01.SetActive(true);
            this.Cove_N01.GetComponent<Animator>().SetTrigger("born");
            this.MaskBase.SetActive(false);
            this.MainUiEdge.SetActive(false);
            this.next_btn.gameObject.SetActive(true);
            StopCoroutine("HeadShow");
            GuideHand.SetActive(false);
        }
        else  if(this.baseRookieGuideDao.objType == 6 || this.baseRookieGuideDao.objType == 7) // 引导操作
        {
            // A step with no text still shows the content panel but hides the speech bubble.
            if(string.IsNullOrEmpty(baseRookieGuideDao.conversation)||string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                this.Cove_Content.SetActive(true);
                this.Cove_N01.SetActive(false);
            }

            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid)||string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                for (int i = 0; i < this.role_pos.transform.childCount; i++)
                {
                    GameObject.Destroy(this.role_pos.transform.GetChild(i).gameObject);
                }
                this.role_pos.SetActive(false);
            }else
            {
                this.role_pos.SetActive(true);
            }

            this.MaskBase.SetActive(false);
            this.Cove_Content.SetActive(true);
            this.SelectionBtnGroup.SetActive(false);
            this.Button_MainStory.SetActive(false);
            this.MainUiEdge.SetActive(false);
            this.next_btn.gameObject.SetActive(true);

            //执行操作
            string[] steps=baseRookieGuideDao.btnEventType.Split(':');
            string objpath=steps[0];
            Vector3 guideBtnTran=Vector3.zero;
            // Step 19 targets a scene object, so its plain Transform position is used. Step 21
            // finds StartFixBtn under the PaiQianUIOnly-tagged object. Every other step expects a
            // UI element at objpath.
            if (baseRookieGuideDao.id == 19)//学堂
            {
                guideBtnTran = GameObject.Find(objpath).GetComponent<Transform>().position;
            }
            else if (baseRookieGuideDao.id == 21)//派遣
            {
                guideBtnTran = GameObject.FindGameObjectWithTag("PaiQianUIOnly").transform.Find("StartFixBtn").gameObject.GetComponent<RectTransform>().position;
            }
            else
            {
                guideBtnTran = GameObject.Find(objpath).GetComponent<RectTransform>().position;
            }

            // 转换为屏幕坐标
            Vector2 screenVect = Camera.main.WorldToScreenPoint(guideBtnTran);

            // 再转换为GUI面板坐标
            Vector2 guivec;

            // The world position is projected to screen by the main camera, then mapped into
            // canvas3's local space. HeadShow uses the result as the hand's localPosition.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas3.GetComponent<RectTransform>(), screenVect, Camera.main, out guivec);
            //转换成GUI 的位置信息
            Vector3 datarotate = new Vector3(0f, 0f, float.Parse(steps[1]));
            StartCoroutine(HeadShow(guivec, datarotate));
            Cove_N01.GetComponent<Animator>().SetTrigger("born");

        }else if(this.baseRookieGuideDao.objType == 8)//引导派遣2
        {
            if(string.IsNullOrEmpty(baseRookieGuideDao.conversation)||string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                this.Cove_Content.SetActive(true);
                this.Cove_N01.SetActive(false);
            }

            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid)||string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                for (int i = 0; i < this.role_pos.transform.childCount; i++)
                {
                    GameObject.Destroy(this.role_pos.transform.GetChild(i).gameObject);
                }
                this.role_pos.SetActive(false);
            }else
            {
                this.role_pos.SetActive(true);
            }

            this.MaskBase.SetActive(false);
            this.Cove_Content.SetActive(true);
            this.SelectionBtnGroup.SetActive(false);
            this.Button_MainStory.SetActive(false);
            this.MainUiEdge.SetActive(false);
            this.next_btn.gameObject.SetActive(true);
             // The hand's y is taken from the picker window's GenericBtn_Normal and its x is fixed
             // at -315 with no rotation. That window must already be open under its "(Clone)"
             // name.
             float Y = GameObject.Find("Department_EmployeePickWin(Clone)").transform.Find("GenericBtn_Normal").localPosition.y;
            Vector3 guivec = new Vector3(-315f,Y,0f);
            Vector3 datarotate = new Vector3(0f,0f,0f);
            StartCoroutine(HeadShow(guivec,datarotate));
            Cove_N01.GetComponent<Animator>().SetTrigger("born");
        }else if(this.baseRookieGuideDao.objType == 9) // 对话界面的引导
        {
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid)||string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                for (int i = 0; i < this.role_pos.transform.childCount; i++)
                {
                    GameObject.Destroy(this.role_pos.transform.GetChild(i).gameObject);
                }
                this.role_pos.SetActive(false);
            }else
            {
                this.role_pos.SetActive(true);
            }
            
            if (!this.Cove_Content.activeSelf)
            {
                this.Cove_Content.SetActive(true);
            }
            if (!this.Cove_N01.activeSelf)
            {
                this.Cove_N01.SetActive(true);
            }
            this.Cove_N01.SetActive(false);
            this.SelectionBtnGroup.SetActive(false);
            this.Button_MainStory.SetActive(false);
            this.Cove_N01.SetActive(true);
            this.Cove_N01.GetComponent<Animator>().SetTrigger("born");
            this.MaskBase.SetActive(false);
            this.MainUiEdge.SetActive(false);
            this.next_btn.gameObject.SetActive(true);
            StopCoroutine("HeadShow");
            GuideHand.SetActive(false);
        }

        


    }


    /// <summary>
    /// 引导对话框出现动画 
    /// </summary>
    IEnumerator HeadShow(Vector3 _pos,Vector3 _rotate)
    {
        // Only step ids 5, 6 and 7 move the hand; for any other id this coroutine does nothing.
        // The hand is hidden, moved, then shown after 0.5 seconds so it never flashes at its old
        // spot. For example, a target of (200, -100) on step 5 puts the hand at (200, 62).
        if(this.baseRookieGuideDao.id == 5)
        {
            if (GuideHand.activeSelf)
            {
                GuideHand.SetActive(false);
            }
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x ,_pos.y+162f, 0);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, _rotate.z));
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);

        }
        if(this.baseRookieGuideDao.id == 6)
        {
            if (GuideHand.activeSelf)
            {
                GuideHand.SetActive(false);
            }
            //往上顶到脚
            RectTransform rootCanvas = this.canvas3.transform as RectTransform;
            Debug.Log("底边的坐标"+rootCanvas.localPosition.y.ToString());
            // Step 6 shifts the hand 100 left, and another 480 down when the main UI reports its
            // bottom part raised. For example, (300, 0) becomes (200, -480).
            if(mainui.isBottomPartUp)
            {
                GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x - 100, _pos.y-480f, 0);
            }
            else
            {
                GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x - 100, _pos.y, 0);
            }
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, _rotate.z));
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
        if(this.baseRookieGuideDao.id == 7)
        {
            if (GuideHand.activeSelf)
            {
                GuideHand.SetActive(false);
            }
            // Step 7 places the hand 350 below the target.
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x , _pos.y - 350f, 0);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, _rotate.z));
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
    }

    /// <summary>
    /// 引导的进程
    /// </summary>
    private void OnNextBtnClick()
    {
        // Each step's action runs before the next record is fetched, so it acts on the current
        // step's type.
        if(this.baseRookieGuideDao.objType == 7)
        {
            mainui.SetXiaorenPaiqianForRookie();
        }
        if(this.baseRookieGuideDao.objType == 8)
        {
            // Selects employee id 1 in the open picker as list index 0, performing the pick for
            // the player. The picker must be open, or Find returns null.
            Department_EmployeePickWin departmentWin = GameObject.Find("Department_EmployeePickWin(Clone)").GetComponent<Department_EmployeePickWin>();
            UserEmployerDAO userEmployerDao = SingleInstance<UserEmployerDataTool>.Instance.FindEmployeById(1);
            departmentWin.onEmployScrollClick(0,userEmployerDao);
        }
        if(this.baseRookieGuideDao.objType == 9)
        {
            // Final dialogue step: the return value is dropped because the window closes right
            // after, and game time resumes.
            SingleInstance<UserDepartmentRookieGuideDataTool>.Instance.UpdateConversionStep();
            Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.RookieDepartmentGuideUIWnd);
            TimeManageController.Instance.GameTimeReStart();
        }
        if(this.baseRookieGuideDao.objType != 9)
        {
            // UpdateConversionStep both advances the stored progress and returns the new record,
            // which LoadData then rebuilds the view from.
            this.baseRookieGuideDao = SingleInstance<UserDepartmentRookieGuideDataTool>.Instance.UpdateConversionStep();
            LoadData();
        }
    }
    

    /// <summary>
    /// 加载对话角色
    /// </summary>
    private void InstantiateRole()
    {        
        // 加载对话角色
        if(role_pos.transform.childCount <= 0 &&!string.IsNullOrEmpty(baseRookieGuideDao.roleid)&&!string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
        {
            // roleid is a Resources path. The prefab is parented with worldPositionStays false so
            // it takes role_pos's local layout.
            GameObject obj = GameObject.Instantiate(Resources.Load<GameObject>(baseRookieGuideDao.roleid));
            obj.transform.SetParent(role_pos.transform,false);
        }
        // When a role is already shown, the existing children are destroyed and the step's prefab
        // is spawned again, so each step shows its own speaker.
        if(role_pos.transform.childCount > 0 &&!string.IsNullOrEmpty(baseRookieGuideDao.roleid)&&!string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
        {
            for (int i = 0; i < this.role_pos.transform.childCount; i++)
            {
                GameObject.Destroy(this.role_pos.transform.GetChild(i).gameObject);
            }
            GameObject obj = GameObject.Instantiate(Resources.Load<GameObject>(baseRookieGuideDao.roleid));
            obj.transform.SetParent(role_pos.transform,false);
        }
    }
    /// <summary>
    /// 最终设计的按钮点击下一步等待1秒触发
    /// </summary>
    IEnumerator WaitFinalStep()
    {
        // Blocks the next button for one second after each step loads, so rapid taps cannot
        // advance past a step before it has shown.
        next_btn.interactable = false;
        yield return new WaitForSeconds(1);
        next_btn.interactable = true;
    }

    private void OnApplicationQuit()
    {
        // Quitting while on step ids 1 through 8 inclusive calls UpdateProcess(1) on the guide
        // data tool; later steps skip it. The step id is logged either way.
        if(this.baseRookieGuideDao.id >= 1 && this.baseRookieGuideDao.id <= 8)
        {
            SingleInstance<UserDepartmentRookieGuideDataTool>.Instance.UpdateProcess(1);
        }
        Debug.Log(string.Format("引导。步骤:{0}", this.baseRookieGuideDao.id));
    }
}
