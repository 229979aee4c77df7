/*
 * Runs a step-by-step beginner guide as an overlay window, where each step is a record from
 * UserRookieGuideDataTool and its objType decides what is shown and done. Start finds the window's
 * child controls and the scene objects it drives, reads the current step and calls LoadData.
 * LoadData first calls DisplayObj to switch panels, buttons, mask and the pointing hand on or off,
 * then runs the step's action, such as loading a prefab, setting dialogue text, moving the main
 * map or pausing game time. Steps move on through UpdateConversionStep, called from the next
 * button, the selection buttons, the opening prefab's button, WaitForPlot or WaitForBuildLvUp;
 * each of these stores the returned record and calls LoadData again. MainUIWnd is found by the
 * "MainUIOnly" tag the first time a step needs it and is then cached in mainUIWnd.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RookieGuideUIWnd : BaseUI
{
    /// <summary>
    /// 对话界面
    /// </summary>
    private GameObject Cove_Content;
    
    /// <summary>
    /// 社区界面
    /// </summary>
    private GameObject CommunityMap;
    
    /// <summary>
    /// 画布
    /// </summary>
    private GameObject Canvas1;
    
    /// <summary>
    /// 社区Rookie
    /// </summary>
    private GameObject CommRookie;
    
    /// <summary>
    /// 人物界面
    /// </summary>
    private GameObject role_pos;
    
    /// <summary>
    /// 对话人物
    /// </summary>
    private GameObject Cove_N01;
    
    /// <summary>
    /// 选择提示按钮
    /// </summary>
    private GameObject SelectionBtnGroup;
    
    /// <summary>
    /// 继续剧情按钮
    /// </summary>
    private GameObject Button_MainStory;
    
    /// <summary>
    /// 遮罩
    /// </summary>
    private GameObject MaskBase;
    
    /// <summary>
    /// 界面边缘
    /// </summary>
    private GameObject MainUiEdge;
    
    /// <summary>
    /// 下一步手指
    /// </summary>
    private GameObject GuideHand;
    
    
    /// <summary>
    /// main经典部分按钮
    /// </summary>
    private GameObject GameObjMain;

    /// <summary>
    /// The step on screen. id is the step number and objType picks the branch in LoadData,
    /// DisplayObj and OnNextBtnClick. uiWnd, btnEventType, conversation and roleid are read
    /// differently per objType: as Resources paths, child paths, "a:b" pairs or plain text. The
    /// whole record is replaced each time a step advances.
    /// </summary>
    private BaseRookieGuideDAO baseRookieGuideDao;
    
    /// <summary>
    /// Advances most steps. WaitFinalStep and WaitForPlot clear its interactable flag for a delay,
    /// so presses made during that time are ignored.
    /// </summary>
    private Button next_btn;
    private Text Conver_Label;

    // 首页的内容管理
    private MainUIWnd mainUIWnd;
    
    // 模型摄像机
    private Camera _mainCamera;
    
    // 画布3
    private GameObject canvas3;

    private IEnumerator showHand;

    /// <summary>
    /// Water effect spawned by WaitForBuildBreak on the type 16 step, kept so OnNextBtnClick can
    /// destroy it once the loaded step id is 20.
    /// </summary>
    private GameObject FxWater;
    
    /// <summary>
    /// Tells the UI manager which window this is; the same value is passed to CloseUI when the
    /// guide closes itself.
    /// </summary>
    public override EnumUIType GetUIType()
    {
        return EnumUIType.RookieGuideUIWnd;
    }
    void Start()
    {
        mWndObject = gameObject;
        
        // 说话部分
        Cove_Content = Control("Cove_Content");
        next_btn = Control("next_btn").GetComponent<Button>();
        
        // GameObject.Find returns only active objects, so CommunityMap and Canvas1 must be active
        // when the window starts, because type 2 and type 1 steps parent their prefabs under them.
        CommunityMap = GameObject.Find("CommunityMap");
        Canvas1 = GameObject.Find("Canvas1");

        role_pos = Control("role_pos");
        Cove_N01 = Control("Cove_N01");
        Conver_Label = Control("Conver_Label").GetComponent<Text>();
       
        // 选择提示按钮的界面
        SelectionBtnGroup = Control("SelectionBtnGroup");
        
        // 继续剧情
        Button_MainStory = Control("Button_MainStory");
        
        //  遮罩
        MaskBase = Control("MaskBase");
        
        // 主要界面的边框
        MainUiEdge = Control("MainUiEdge");

        // 下一步引导手指
        GuideHand = Control("GuideHand");
        GameObjMain = gameObject;

        _mainCamera = Camera.main;
        
        // The parent's RectTransform is the space that screen points are converted into when
        // DisplayObj aims the hand for types 14, 15, 17, 18, 19 and 20.
        canvas3 = transform.parent.gameObject;

        next_btn.onClick.AddListener(OnNextBtnClick);

        
        // Must run after the Control lookups and before LoadData, because LoadData reads this
        // record and every step branch uses the controls found above.
        baseRookieGuideDao = SingleInstance<UserRookieGuideDataTool>.Instance.GetBaseRookieGuideData();

        
        LoadData();
    }

    /// <summary>
    /// Plays the main UI loop at volume 0.8; the type 2 step calls it when the community prefab is
    /// first created.
    /// </summary>
    public void MainUIBGMPlay()
    {
        AudioController.Instance.BGMPlay(AudioPlayerName.UI_Main_Loop,0.8f);
    }
    


    private void LoadData()
    {
        Debug.Log(string.Format("step:{0}   obj:type : {1}", baseRookieGuideDao.id, baseRookieGuideDao.objType));
        // 走新手引导
        DisplayObj();

        // Type 1 creates the prefab at the Resources path in uiWnd under Canvas1. btnEventType is
        // the child path of a button inside it, and clicking that button removes the prefab and
        // advances the step.
        if (baseRookieGuideDao.objType == 1)
        {
            // 加载UI界面
            GameObject _OpenObj = Instantiate<GameObject>(Resources.Load<GameObject>(baseRookieGuideDao.uiWnd));
            // Passing false keeps the prefab's own local layout relative to the new parent instead
            // of keeping its world position.
            _OpenObj.transform.SetParent(Canvas1.transform, false);
            _OpenObj.transform.Find(baseRookieGuideDao.btnEventType).GetComponent<Button>().onClick.AddListener(
                () =>
                {
                    DestroyOpening(_OpenObj);
                }
            );
        }
        
        // The community prefab is created only while CommRookie is null, so a second type 2 step
        // does not stack a second copy. It stays until OnReviewStart destroys it.
        if (baseRookieGuideDao.objType == 2 && CommRookie == null)
        {
            // 加载UI界面
            CommRookie = Instantiate<GameObject>(Resources.Load<GameObject>(baseRookieGuideDao.uiWnd));
            CommRookie.transform.SetParent(CommunityMap.transform, false);
            MainUIBGMPlay();
        }
        
        if (baseRookieGuideDao.objType == 3)
        {
            // 说话
            InstantiateRole();
            // InstantiateRole runs before the text is set, so the character under role_pos matches
            // this step's roleid when the line appears.
            Conver_Label.text = baseRookieGuideDao.conversation;
            // 用来做两个按钮的
            StartCoroutine(WaitFinalStep());
        }

        if (baseRookieGuideDao.objType == 4)
        {
            InstantiateRole();
            // conversation holds both choice captions separated by a colon. For example, "Yes:No"
            // puts "Yes" on the first button and "No" on the second. Without a colon, selectArr
            // has one element and reading [1] throws IndexOutOfRangeException.
            string[] selectArr = baseRookieGuideDao.conversation.Split(':');
            SelectionBtnGroup.transform.Find("select_btn_1/Text_Choose1").GetComponent<Text>().text = selectArr[0];
            SelectionBtnGroup.transform.Find("select_btn_2/Text_Choose2").GetComponent<Text>().text = selectArr[1];
            
            // next_btn does not advance this type: DisplayObj hides it and OnNextBtnClick leaves
            // out objType 4. Either selection button advances once WaitLeftRightStep has attached
            // its listener.
            StartCoroutine(WaitLeftRightStep());
        }
        
        if (baseRookieGuideDao.objType == 5)
        {
            InstantiateRole();
            Conver_Label.text = baseRookieGuideDao.conversation;
            next_btn.gameObject.SetActive(false);
            // 这里直接更新名单会出现问题
            SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
            Button_MainStory.GetComponent<Button>().onClick.AddListener(OnReviewStart);
                
            StartCoroutine(WaitFinalStep());
        }
        
        
        // Type 6 opens the Yuangong selection on MainUIWnd and then sets up the same panel layout
        // that DisplayObj gives type 8, since DisplayObj has no branch for objType 6.
        if (baseRookieGuideDao.objType == 6)
        {
            // 打开砌石固定位员工选择
            if(mainUIWnd != null)
            {
                mainUIWnd.OpenYuangongClickRookie();
            }
            else
            {
                // FindGameObjectWithTag finds only an active object carrying the tag, so the main
                // UI must be open before the first step that needs mainUIWnd.
                mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
                mainUIWnd.OpenYuangongClickRookie();
            }
            // 结束说话
            InstantiateRole();
            Conver_Label.text = baseRookieGuideDao.conversation;

            if (string.IsNullOrEmpty(baseRookieGuideDao.conversation) || string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                Cove_Content.SetActive(true);
                Cove_N01.SetActive(false);
            }

            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }
            
            MaskBase.SetActive(false);
            Cove_Content.SetActive(true);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
            if(next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            GuideHand.SetActive(false);
            
            // 动画:随他走
            Cove_N01.GetComponent<Animator>().SetTrigger("born");

            StartCoroutine(WaitFinalStep());
        }


        // Type 7 closes the bottom panel through onBottomUIBack and only changes the text.
        // DisplayObj has no branch for 7, so the panels keep the state the previous step left them
        // in.
        if (baseRookieGuideDao.objType == 7)
        {
            // 关闭砌石固定位员工选择
            if(mainUIWnd != null)
            {
                mainUIWnd.onBottomUIBack();
            }
            else
            {
                mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
                mainUIWnd.onBottomUIBack();
            }
            // 结束说话
            Conver_Label.text = baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
        }
        
        if (baseRookieGuideDao.objType == 11)
        {
            InstantiateRole();
            // 首页
            InitializeMainUIWnd();
            // 结束说话
            Conver_Label.text = baseRookieGuideDao.conversation;

            // 关闭界面并且启动第一排
            GameObject.FindGameObjectWithTag("PaiQianUIOnly").GetComponent<EventDispatchWnd>().StartDispatch();

            
            // next_btn is locked, and WaitForPlot advances on its own after five seconds, so this
            // step needs no click.
            next_btn.interactable = false;
            StartCoroutine(WaitForPlot());
        }

        // Shared handling for these types: re-create the speaker, move the map with
        // SetMapPosForRookieGuide, set the text and lock next for one second. Step id 10 also
        // starts the main BGM through MainUIWnd.
        if (baseRookieGuideDao.objType == 8 || baseRookieGuideDao.objType == 10 || baseRookieGuideDao.objType == 12
            || baseRookieGuideDao.objType == 13 || baseRookieGuideDao.objType == 14 || baseRookieGuideDao.objType == 15
            || baseRookieGuideDao.objType == 16 ||
            baseRookieGuideDao.objType == 17 || baseRookieGuideDao.objType == 19)
        {
            if (baseRookieGuideDao.id == 10)
            {
                if(mainUIWnd != null)
                {
                    mainUIWnd.MainUIBGMPlay();
                }
                else
                {
                    mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
                    mainUIWnd.MainUIBGMPlay();
                }
            }
            
            InstantiateRole();
            // 首页
            InitializeMainUIWnd();
            // 结束说话
            Conver_Label.text = baseRookieGuideDao.conversation;
            StartCoroutine(WaitFinalStep());
        }

        if (baseRookieGuideDao.objType == 18)
        {
            InstantiateRole();
            // 首页
            InitializeMainUIWnd();
            // 结束说话
            Conver_Label.text = baseRookieGuideDao.conversation;

            StartCoroutine(WaitFinalStep());
            // 时间暂停
            TimeManageController.Instance.GameTimePeause();            
        }
        

        // Type 20 moves the map with SetMapPosForRookieMap7. Its next click goes to
        // WaitForBuildLvUp instead of the generic advance.
        if (baseRookieGuideDao.objType == 20)
        {
            // 镜头移动
            SetCameraToMap7();
            
            // 下一步可以了
            StartCoroutine(WaitFinalStep());
        }
        
    }
    
    /// <summary>
    /// 显示物体
    /// </summary>
    public void DisplayObj()
    {


        // On step 1 this window's own Image stops catching raycasts, so clicks pass through to
        // what lies behind it. Every other step turns raycasts back on, so the Image catches
        // clicks aimed behind the guide.
        if (baseRookieGuideDao.id == 1)
        {
            GameObjMain.GetComponent<Image>().raycastTarget = false;
        }
        
        if (baseRookieGuideDao.id != 1)
        {
            GameObjMain.GetComponent<Image>().raycastTarget = true;
            
        }
        
        // Type 1 hides every guide control, so only the loaded prefab is left to click.
        if (baseRookieGuideDao.objType == 1)
        {
            // 用来做按钮
            MainUiEdge.SetActive(false);
            Cove_Content.SetActive(false);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MaskBase.SetActive(false);
            next_btn.gameObject.SetActive(false);
            GuideHand.SetActive(false);
        }
        if (baseRookieGuideDao.objType == 2)
        {
            // A blank conversation (null, empty or whitespace) keeps the dialogue panel visible
            // but hides Cove_N01.
            if (string.IsNullOrEmpty(baseRookieGuideDao.conversation) || string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                Cove_Content.SetActive(true);
                Cove_N01.SetActive(false);
            }
            
            MainUiEdge.SetActive(true);
            MaskBase.SetActive(false);
            
            if (next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            GuideHand.SetActive(false);
        }
        
        
        /// ======================== 对话 ==========================
        if (baseRookieGuideDao.objType == 3)
        {
            // Destroy is deferred to the end of the frame, so childCount and GetChild(i) stay
            // stable during the loop and every child is visited. A blank roleid clears and hides
            // role_pos; any other value just shows it for InstantiateRole to fill.
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }

            if (Cove_Content.activeSelf == false)
            {
                Cove_Content.SetActive(true);
            }
            if (Cove_N01.activeSelf == false)
            {
                Cove_N01.SetActive(true);
            }
            Cove_N01.SetActive(false);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);

            Cove_N01.SetActive(true);
            // 动画:随他走
            Cove_N01.GetComponent<Animator>().SetTrigger("born");

            
            MaskBase.SetActive(false);
            if (next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            GuideHand.SetActive(false);

            StopCoroutine("HeadShow");
        }
        
        if (baseRookieGuideDao.objType == 4)
        {
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }

            if (Cove_Content.activeSelf == false)
            {
                Cove_Content.SetActive(true);
            }
            
            if (Cove_N01.activeSelf == false)
            {
                Cove_N01.SetActive(true);
            }
            
            // While the choices are shown, Cove_N01 gets the "gray" trigger instead of the "born"
            // trigger the other talking types use.
            Cove_N01.GetComponent<Animator>().SetTrigger("gray");
            
            // For this type the selection buttons take the place of next_btn.
            SelectionBtnGroup.SetActive(true);
            if (next_btn.gameObject.activeSelf == true)
            {
                next_btn.gameObject.SetActive(false);
            }

            
            Button_MainStory.SetActive(false);
            MaskBase.SetActive(false);
            
            GuideHand.SetActive(false);
        }
        
        if (baseRookieGuideDao.objType == 5)
        {
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }
            
            // 说话界面
            Cove_Content.SetActive(true);
            
            if (next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            
            SelectionBtnGroup.SetActive(false);
            
            Button_MainStory.SetActive(true);
            MaskBase.SetActive(false);
            GuideHand.SetActive(true);
            
            // Type 5 points the hand at Button_MainStory. The button's localPosition is passed to
            // HeadShow with zero rotation, and HeadShow adds the offset for the step id.
            RectTransform sourceRectTransform = Button_MainStory.transform.GetComponent<RectTransform>();

            Debug.Log(string.Format($" sourceRectTransform.localPosition：{sourceRectTransform.localPosition}  "));

            StartCoroutine(HeadShow(sourceRectTransform.localPosition, Vector3.zero));
            
            Cove_N01.GetComponent<Animator>().SetTrigger("born");
        }

        if (baseRookieGuideDao.objType == 8)
        {
            // 说话
            if (string.IsNullOrEmpty(baseRookieGuideDao.conversation) || string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                Cove_Content.SetActive(true);
                Cove_N01.SetActive(false);
            }
            
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }
            
            MaskBase.SetActive(false);
            Cove_Content.SetActive(true);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
            if(next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            GuideHand.SetActive(false);
            
            // 动画:随他走
            Cove_N01.GetComponent<Animator>().SetTrigger("born");
            
        }
        
        if (baseRookieGuideDao.objType == 11)
        {
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }

            GuideHand.SetActive(false);
            MaskBase.SetActive(false);
            
            // 说话界面
            Cove_Content.SetActive(true);
            Cove_N01.SetActive(false);
            
            SelectionBtnGroup.SetActive(false);
            
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
            
            if (next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
        }
        
        // next_btn is not touched for types 12 and 13, so it keeps whatever state the previous
        // step left it in.
        if (baseRookieGuideDao.objType == 12 || baseRookieGuideDao.objType == 13)
        {
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }

            MaskBase.SetActive(false);
            Cove_Content.SetActive(true);
            Cove_N01.SetActive(true);
            Cove_N01.GetComponent<Animator>().SetTrigger("born");
            
            GuideHand.SetActive(false);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
        }

        // Each of these types aims the hand at an object named in btnEventType and converts that
        // object's position into canvas3's local space.
        if (baseRookieGuideDao.objType == 14 || baseRookieGuideDao.objType == 15
                                || baseRookieGuideDao.objType == 17 || baseRookieGuideDao.objType == 18 ||
                                baseRookieGuideDao.objType == 19 || baseRookieGuideDao.objType == 20)
        {
            if (string.IsNullOrEmpty(baseRookieGuideDao.conversation) || string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                Cove_Content.SetActive(true);
                Cove_N01.SetActive(false);
            }
            
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }

            MaskBase.SetActive(false);
            Cove_Content.SetActive(true);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
            if(next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            
            // btnEventType holds "objectName:angle". For example, "Btn_A:90" aims at the object
            // named Btn_A and gives a z rotation of 90 to the HeadShow branches that use _rotate
            // (ids 9, 10, 14, 19 and 20). float.Parse follows the current culture.
            string[] mvPos = baseRookieGuideDao.btnEventType.Split(':');

            string objName = mvPos[0];
            
            Vector3 _gameObjectPos= Vector3.zero;
            // Step 19 targets a scene object through its plain Transform. Step 21 ignores objName
            // and targets StartFixBtn under the "PaiQianUIOnly" window. Other ids need a
            // RectTransform on the named object, which GameObject.Find must find active.
            if (baseRookieGuideDao.id == 19)
            {
                _gameObjectPos = GameObject.Find(objName).GetComponent<Transform>().position;
            } else if (baseRookieGuideDao.id == 21)
            {
                _gameObjectPos = GameObject.FindGameObjectWithTag("PaiQianUIOnly").transform.Find("StartFixBtn").gameObject.GetComponent<RectTransform>().position;
            }
            else
            {
                _gameObjectPos = GameObject.Find(objName).GetComponent<RectTransform>().position;
            }
            
            // The world position is turned into a screen point with Camera.main, then into
            // canvas3's local space with the same camera. The result, _v2, is the hand's target
            // before HeadShow applies the per-step offset.
            Vector3 _screenPosition = Camera.main.WorldToScreenPoint(_gameObjectPos);
            RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas3.GetComponent<RectTransform>(), _screenPosition, Camera.main, out var _v2);

            // Only z is read from _endPos, as the hand's rotation angle.
            Vector3 _endPos= new Vector3(0,0,float.Parse(mvPos[1]));
            // 手指
            StartCoroutine(HeadShow(_v2, _endPos));
            
            // 动画:随他走
            Cove_N01.GetComponent<Animator>().SetTrigger("born");
        }
        
        // Type 16 starts WaitForBuildBreak. It then forces role_pos active after the roleid check,
        // so a blank roleid still leaves role_pos active, but with no children.
        if (baseRookieGuideDao.objType == 16)
        {
            // 说话
            if (string.IsNullOrEmpty(baseRookieGuideDao.conversation) || string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                Cove_Content.SetActive(true);
                Cove_N01.SetActive(false);
            }
            
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }
            
            // 瀑布往上爬
            StartCoroutine(WaitForBuildBreak());
            
            MaskBase.SetActive(false);
            role_pos.SetActive(true);
            Cove_Content.SetActive(true);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
            if(next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }
            GuideHand.SetActive(false);
        }

        if (baseRookieGuideDao.objType == 10)
        {
            // 说话
            if (string.IsNullOrEmpty(baseRookieGuideDao.conversation) || string.IsNullOrWhiteSpace(baseRookieGuideDao.conversation))
            {
                Cove_Content.SetActive(true);
                Cove_N01.SetActive(false);
            }
            
            if (string.IsNullOrEmpty(baseRookieGuideDao.roleid) || string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
            {
                // 是空的 // 销毁这个
                for (int i = 0; i < role_pos.transform.childCount; i++)
                {
                    Destroy(role_pos.transform.GetChild(i).gameObject);
                }

                role_pos.SetActive(false);
            }
            else
            {
                role_pos.SetActive(true);
            }
            
            MaskBase.SetActive(false);
            Cove_Content.SetActive(true);
            SelectionBtnGroup.SetActive(false);
            Button_MainStory.SetActive(false);
            MainUiEdge.SetActive(false);
            if(next_btn.gameObject.activeSelf == false)
            {
                next_btn.gameObject.SetActive(true);
            }

            // The hand keeps its current local y and z and moves to x = -315.
            Vector3 _pos = new Vector3(-315f, GuideHand.transform.localPosition.y, GuideHand.transform.localPosition.z);
            StartCoroutine(HeadShow(_pos, Vector3.zero));
            
            // 动画:随他走
            Cove_N01.GetComponent<Animator>().SetTrigger("born");
        }
    }


    /// <summary>
    /// Places GuideHand for the current step id and shows it after half a second. It is hidden
    /// first, so it never appears at its old spot during the wait. Each id has its own offset: for
    /// example, id 10 with _pos (-315, 40) ends at (-235, 202). Ids with no branch leave the hand
    /// as it is.
    /// </summary>
    private IEnumerator HeadShow(Vector3 _pos, Vector3 _rotate)
    {
        if (baseRookieGuideDao.id == 9)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }

            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y - 150f, 0f);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f,0f,  _rotate.z));
            
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
        
        if (baseRookieGuideDao.id == 10)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }

            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x + 80f, _pos.y + 162f, 0f);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, _rotate.z));
            
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }

        if (baseRookieGuideDao.id == 14)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }
            
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x + 40f, _pos.y - 100f, 0f);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f,  _rotate.z));

            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }

        if (baseRookieGuideDao.id == 19)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }
            
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y - 100f, 0f);
            
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f,  _rotate.z));

            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
        
        if (baseRookieGuideDao.id == 20)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }
            
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y, 0f);
            
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f,  _rotate.z));

            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }

        if (baseRookieGuideDao.id == 21)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y-100f, 0f);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(Vector3.zero);

            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }

        if (baseRookieGuideDao.id == 24)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y + 162f, 0f);
            // Step 24 turns the hand to 180 degrees whatever _rotate holds.
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));

            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
        
        if (baseRookieGuideDao.id == 25)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }
            
            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y + 80f, 0f);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
            
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
        
        if (baseRookieGuideDao.id == 26)
        {
            if (GuideHand.activeSelf == true)
            {
                GuideHand.SetActive(false);
            }

            GuideHand.GetComponent<RectTransform>().localPosition = new Vector3(_pos.x, _pos.y - 50f, 0f);
            GuideHand.GetComponent<RectTransform>().rotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
            
            yield return new WaitForSeconds(0.5f);
            GuideHand.SetActive(true);
        }
    }



    /// <summary>
    /// Runs the side action for the current type first, then advances. The side action needs the
    /// step it was clicked on, before baseRookieGuideDao is replaced.
    /// </summary>
    void OnNextBtnClick()
    {
        if (baseRookieGuideDao.objType == 17)
        {
            // 打开劈石界面
            GameObject.Find("map_1_6").GetComponent<ProductionUnitClickHandler>().ForRookieFix();
        }

        if (baseRookieGuideDao.objType == 10)
        {
            // 启动第一排
            GameObject.FindGameObjectWithTag("PaiQianUIOnly").GetComponent<EventDispatchWnd>().AutoSelect();
        }

        if (baseRookieGuideDao.objType == 15)
        {
            // 关闭物流点击界面
            if(mainUIWnd != null)
            {
                mainUIWnd.onBottomUIBack();
            }
            else
            {
                mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
                mainUIWnd.onBottomUIBack();
            }
        }
        
        if (baseRookieGuideDao.objType == 12)
        {
            // 快速通过的说话
            SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
            // Type 12 closes the guide window and restarts game time instead of loading a next
            // step here.
            Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.RookieGuideUIWnd);
            TimeManageController.Instance.GameTimeReStart();
        }

        if (baseRookieGuideDao.objType == 18)
        {
            // 打开工作界面
            mainUIWnd.OpenSheshiClickRookie(EnumSheShiType.ProductionUnit);
        }

        // Type 20 advances inside WaitForBuildLvUp, type 12 closes the window, and type 4 waits
        // for a selection button, so all three are kept out of the generic advance below.
        if (baseRookieGuideDao.objType == 20)
        {
            WaitForBuildLvUp();
        }
        
        // 拆分去掉点击时的结束，但是后续说话还是要用
        else if (baseRookieGuideDao.objType != 12 && baseRookieGuideDao.objType !=20 && baseRookieGuideDao.objType != 4)
        {
            // UpdateConversionStep returns the next step's record. It is stored before LoadData
            // runs, so LoadData, DisplayObj and the coroutines they start all read the new step.
            var _newDAO = SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
            baseRookieGuideDao = _newDAO;
            LoadData();
        }
        
        // Except for types 12 and 4, the step has already advanced above, so the id tested here
        // belongs to the newly loaded step.
        if (baseRookieGuideDao.id == 20)
        {
            if (FxWater != null)
            {
                Destroy(FxWater);
            }
        }
    }

    /// <summary>
    /// Both selection buttons share this handler, so either choice leads to the same next step.
    /// next_btn is locked and hidden here; later steps show it again in DisplayObj, and
    /// WaitFinalStep or WaitForPlot unlocks it.
    /// </summary>
    private void SpecialBtnClick()
    {
        next_btn.interactable = false;
        next_btn.gameObject.SetActive(false);
        var _newDAO = SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
        baseRookieGuideDao = _newDAO;
        LoadData();
    }

    /// <summary>
    /// Waits 1.5 seconds, spawns the water effect under map_1_6 at local position (0, 2.45, 11),
    /// then calls SetFixToRookie. map_1_6 must be active for GameObject.Find to return it.
    /// </summary>
    IEnumerator WaitForBuildBreak()
    {
        yield return new WaitForSeconds(1.5f);
        
        // 特效
        GameObject _fountain = GameObject.Find("map_1_6");
        
        FxWater = Instantiate<GameObject>(Resources.Load<GameObject>("FX/FX_Water_faountain01"));
        FxWater.transform.SetParent(_fountain.transform, false);
        FxWater.transform.localPosition = new Vector3(0,2.45f,11);

        // 快速通过建筑劈石的界面
        TimeManageController.Instance.SetFixToRookie();
    }

    /// <summary>
    /// Called by OnNextBtnClick on type 20. It upgrades the building through MainUIWnd, then
    /// advances. mainUIWnd is already set here, because the type 20 branch of LoadData fills it in
    /// SetCameraToMap7.
    /// </summary>
    public void WaitForBuildLvUp()
    {
        // 升级
        mainUIWnd.LvUpBuildForRookie();
        
        var _newDAO = SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
        baseRookieGuideDao = _newDAO;
        LoadData();
    }

    /// <summary>
    /// Presses on next_btn are ignored for one second after a step loads.
    /// </summary>
    IEnumerator WaitFinalStep()
    {
        next_btn.interactable = false;
        yield return new WaitForSeconds(1.0f);
        next_btn.interactable = true;
    }

    /// <summary>
    /// The listeners are removed first, so a repeated type 4 step still leaves one SpecialBtnClick
    /// per button. Nothing is attached during the first second, so clicks made then do nothing.
    /// </summary>
    IEnumerator WaitLeftRightStep()
    {
        SelectionBtnGroup.transform.Find("select_btn_1").GetComponent<Button>().onClick.RemoveListener(SpecialBtnClick);
        SelectionBtnGroup.transform.Find("select_btn_2").GetComponent<Button>().onClick.RemoveListener(SpecialBtnClick);
        yield return new WaitForSeconds(1.0f);
        SelectionBtnGroup.transform.Find("select_btn_1").GetComponent<Button>().onClick.AddListener(SpecialBtnClick);
        SelectionBtnGroup.transform.Find("select_btn_2").GetComponent<Button>().onClick.AddListener(SpecialBtnClick);
    }

    /// <summary>
    /// Opens ReviewUIWnd and finds its instance by the "(Clone)" suffix Unity adds to instantiated
    /// objects. It passes btnEventType parsed as an integer, so a type 5 step's btnEventType must
    /// be a whole number. It then removes the community prefab and closes this window.
    /// </summary>
    void OnReviewStart()
    {
        Singleton_UI<UIManager>.Instance.OpenUI(EnumUIType.ReviewUIWnd, 3);
        var _review = GameObject.Find("ReviewUIWnd(Clone)").GetComponent<ReviewUIWnd>();
        _review.OpenWithRookie(int.Parse(baseRookieGuideDao.btnEventType) );
        Destroy(CommRookie);
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.RookieGuideUIWnd);
    }

    /// <summary>
    /// Locks next for five seconds, then advances without a click; only type 11 starts this.
    /// </summary>
    IEnumerator WaitForPlot()
    {
        next_btn.interactable = false;
        yield return new WaitForSeconds(5f);
        next_btn.interactable = true;
        var _newDAO = SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
        baseRookieGuideDao = _newDAO;
        LoadData();
    }

    /// <summary>
    /// Pauses game time on request; the type 18 branch of LoadData calls the controller directly
    /// instead.
    /// </summary>
    public void SetTimePeause()
    {
        // 时间暂停
        TimeManageController.Instance.GameTimePeause();
    }

    /// <summary>
    /// Click handler for the type 1 prefab's button: removes the prefab, then advances like the
    /// next button does.
    /// </summary>
    private void DestroyOpening(GameObject _opening)
    {
        Destroy(_opening);
        var _newDAO = SingleInstance<UserRookieGuideDataTool>.Instance.UpdateConversionStep();
        baseRookieGuideDao = _newDAO;
        LoadData();
    }

    /// <summary>
    /// Fills the cached mainUIWnd if it is still empty, then moves the map to the guide position.
    /// </summary>
    private void InitializeMainUIWnd()
    {
        if (mainUIWnd == null)
        {
            mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        }
        
        // 首页的功能
        mainUIWnd.SetMapPosForRookieGuide();
        
    }

    /// <summary>
    /// Same lazy lookup as InitializeMainUIWnd, but moves the map to the Map7 position used by type
    /// 20.
    /// </summary>
    private void SetCameraToMap7()
    {
        if (mainUIWnd == null)
        {
            mainUIWnd = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        }
        
        mainUIWnd.SetMapPosForRookieMap7();
    }
    
    /// <summary>
    /// 创建对话实例
    /// </summary>
    private void InstantiateRole()
    {
        if (role_pos.transform.childCount <= 0 && !string.IsNullOrEmpty(baseRookieGuideDao.roleid) && !string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
        {
            // 如果角色在就不在创建,否则创建
            GameObject _rolePrefab = Instantiate<GameObject>(Resources.Load<GameObject>(baseRookieGuideDao.roleid));
            _rolePrefab.transform.SetParent(role_pos.transform, false);
        }

        if (role_pos.transform.childCount > 0 && !string.IsNullOrEmpty(baseRookieGuideDao.roleid) && !string.IsNullOrWhiteSpace(baseRookieGuideDao.roleid))
        {
            // 删除原来的，换新人物
            for (int i = 0; i < role_pos.transform.childCount; i++)
            {
                Destroy(role_pos.transform.GetChild(i).gameObject);
            }
            GameObject _rolePrefab = Instantiate<GameObject>(Resources.Load<GameObject>(baseRookieGuideDao.roleid));
            _rolePrefab.transform.SetParent(role_pos.transform, false);
        }
    }
    
    /// <summary>
    /// Depth-first search that returns parent itself if its name matches, otherwise the first match
    /// in child order, or null when there is none. Unlike Transform.Find, it needs no path.
    /// </summary>
    GameObject FindDeepChild(GameObject parent, string childName)
    {
        if (parent.name == childName)
        {
            return parent;
        }

        foreach (Transform child in parent.transform)
        {
            GameObject result = FindDeepChild(child.gameObject, childName);
            if (result != null)
            {
                return result;
            }
        }

        return null;
    }

    /// <summary>
    /// Passes a checkpoint for the reached step to UpdateProcess: ids 2 to 9 pass 2 and ids 10 to
    /// 27 pass 10, so step 15 gives 10. Step 1 and ids above 27 pass nothing.
    /// </summary>
    private void OnApplicationQuit() {
        if (baseRookieGuideDao.id >= 2 && baseRookieGuideDao.id <= 9) {
            SingleInstance<UserRookieGuideDataTool>.Instance.UpdateProcess(2);
        }
        
        if (baseRookieGuideDao.id >= 10 && baseRookieGuideDao.id <= 27) {
            SingleInstance<UserRookieGuideDataTool>.Instance.UpdateProcess(10);
        }
        Debug.Log(string.Format($"引导。步骤:{baseRookieGuideDao.id}"));
        
    }
}

/// <summary>
/// Building ids that the guide opens the facility panel on.
/// </summary>
public static class EnumSheShiType
{
    /// <summary>
    /// Passed to OpenSheshiClickRookie when next is clicked on a type 18 step.
    /// </summary>
    public const int ProductionUnit = 1;
}
