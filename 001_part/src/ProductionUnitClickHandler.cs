/*
 * Runs one production building on the map. It links the building to its user record and base data,
 * builds its visual prefab, and spawns and collects gold earned from real elapsed time. It also
 * shows the broken, fixing and special-upgrade states with a flashing material, smoke and a
 * one-second countdown bar. Start restores the saved state, and the time controller's break and
 * time-state events and the UI click calls then drive it. Each state change is mirrored into
 * TimeManageController's shared list of user units, whose entry is found by community number and
 * build number. Pausing or quitting writes progress, income and the visible coin count back to
 * storage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using TMPro;
using System;
using UnityEngine.SceneManagement;

/// <summary>
/// Parameterless callback type used by the onCoinPickUpClick event.
/// </summary>
public delegate void CoinPickUp();

public class ProductionUnitClickHandler : MonoBehaviour
{
    //点击收金币
    public event CoinPickUp onCoinPickUpClick;

    /// <summary>
    /// Together with commmunit_build_num, this selects this building's entry in the shared user
    /// unit list and its base data.
    /// </summary>
    public int communit_Id;
    public int commmunit_build_num;
    /// <summary>
    /// Reset to zero on each sprite click; nothing else in this class reads it.
    /// </summary>
    public float pressTime;
    private SpriteRenderer iconRender;

    private UserProdutionunitDAO produtionunitDAO;
    private BaseProdutionunitDAO baseProdutionunitDAO;

    /// <summary>
    /// Start of the current income window. Running income is elapsed real time since this moment
    /// times productivity, so each pickup or break resets it.
    /// </summary>
    DateTime coinpickup_time;
    /// <summary>
    /// Gold that is waiting to be collected. It is frozen at break time and paid out in one piece
    /// while the building is not running.
    /// </summary>
    double incomeNum;
    
    private const string EffectMatPath = "Mat/Sprite_FixOutline";
    private string BuildPath = "MapPrefab/";
    private const string SmokeEffectPath = "FX/FX_BuildingFixing_Small";

    private GameObject _mainUIobj;
    private MainUIWnd _mainUIscript;
    private GameObject stop_product;
    private GameObject build_sprite;
    private GameObject reddot;
    private GameObject FixBarBase;

    /// <summary>
    /// Set by the click callbacks and consumed on the next left mouse-button release in Update.
    /// </summary>
    public bool isHouseClick, isWeixiuClick;
    /// <summary>
    /// True while the building is broken, fixing or upgrading. It keeps the flash loop alive and
    /// selects the frozen-income branch of the pickup.
    /// </summary>
    public bool isBuildBreak;
    public BuildingState cureBDstate;

    float elapsedTime = 0;
   
    public GameObject progressbar;
    /// <summary>
    /// Duration of the active fix or upgrade in seconds.
    /// </summary>
    private float CountDownTime;
    /// <summary>
    /// Fraction of the countdown added per one-second tick (1 / CountDownTime). For a 120 second
    /// fix it is about 0.0083, so the bar empties in about 120 ticks.
    /// </summary>
    private float increment;
    /// <summary>
    /// Keeps the countdown coroutine looping. Clearing it ends FixBuildCountDownUI after its
    /// current tick.
    /// </summary>
    private bool cdStart;
    private Material processMat;
    /// <summary>
    /// Fraction of the countdown already done, from 0 up to about 1. It is saved as
    /// building_countdown so a restart resumes mid-fix.
    /// </summary>
    private float currentProcess;

    private GameObject buildPrefab;
    private TextMeshPro Text_Time;

    private List<GameObject> changeList;
    /// <summary>
    /// Full width of the progress bar sprite; the remaining width is this times the fraction left.
    /// </summary>
    private float initialWidth;

    private ParticleSystem FX_BuildingFinish_Small;
    private GameObject coinGroup;

    /// <summary>
    /// Seconds between coin-spawn checks, drawn once per building.
    /// </summary>
    private int randomSpawnTime;

    private GameObject PickUpIncoming;

    private GameObject GlobalGameTime;

    private BaseTimeConfigDAO _ConfigDAO;

    /// <summary>
    /// Resolves child objects and data, hooks events, swaps in the building prefab, then restores
    /// whichever of the broken, fixing or upgrading states was saved.
    /// </summary>
    void Start()
    {
        
        iconRender = GetComponent<SpriteRenderer>();
        stop_product = transform.Find("stop_product").gameObject;
        build_sprite = transform.Find("build_sprite").gameObject;

        build_name = transform.Find("build_name").gameObject;
        build_Level = transform.Find("build_name/build_Level").gameObject;

        reddot = transform.Find("build_name/LevelUpNotic").gameObject;
        FixBarBase = transform.Find("FixBarBase").gameObject;
        coinGroup = transform.Find("coinGroup").gameObject;
        PickUpIncoming = transform.Find("PickUpIncoming").gameObject;

        var _max_scale = SingleInstance<BaseTimeConfigDataTool>.Instance.FindById(1).gold_product_scale;
        // The int overload of Random.Range excludes its upper bound. With a gold_product_scale of
        // 10, each building checks for coins every 3 to 9 seconds.
        randomSpawnTime = UnityEngine.Random.Range(3,(int)_max_scale);

        Text_Time = FixBarBase.transform.Find("Text_Time").GetComponent<TextMeshPro>();
        FX_BuildingFinish_Small = transform.Find("FX_BuildingFinish_Small").GetComponent<ParticleSystem>();

        reddot.SetActive(false);
        FixBarBase.SetActive(false);
        stop_product.SetActive(false);

        // The user record is looked up by build number and community id. Its special-event state
        // decides which restore branch below runs.
        produtionunitDAO = SingleInstance<UserProductionunitDataTool>.Instance.FindProductionunityByNumandCom(commmunit_build_num, communit_Id);
        cureBDstate = produtionunitDAO.buildingSpecialEventDAO.buildingState;

        // The base data is picked by community, build number and current level, so productivity
        // and prefab name match the stored level.
        baseProdutionunitDAO = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(produtionunitDAO.community_num, commmunit_build_num, produtionunitDAO.level);
        // Offline income saved by SaveCurrentState comes back as the starting pending gold.
        incomeNum = produtionunitDAO.quit_income;
        

        // A building at level 0 is still locked, so its name and level labels stay hidden until
        // FromZeroUnLock shows them.
        if (produtionunitDAO.level > 0)
        {
            build_name.GetComponent<TextMeshPro>().text = produtionunitDAO.p_name;
            build_Level.GetComponent<TextMeshPro>().text = string.Format("等级{0}", produtionunitDAO.level);
        }
        else
        {
            build_name.SetActive(false);
            build_Level.SetActive(false);
        }

        _mainUIobj = GameObject.FindGameObjectWithTag("MainUIOnly");
        _mainUIscript = _mainUIobj.GetComponent<MainUIWnd>();


        _mainUIscript.TimeScaleStart.AddListener(TimeScaleStart);
        _mainUIscript.TimeScaleEnd.AddListener(TimeScaleEnd);

        // The width is read before the bar is hidden, because FixBuildCountDownUI scales it from
        // this value.
        initialWidth = progressbar.GetComponent<SpriteRenderer>().size.x;
        progressbar.SetActive(false);

        GlobalGameTime = GameObject.FindGameObjectWithTag("GlobalGameTime");
        // Income accrual restarts from the current internet time on every load. Earlier earnings
        // come only from quit_income.
        coinpickup_time = GlobalGameTime.GetComponent<InternetTimeHelper>().GetDataTimeStructOnInternet();

        TimeManageController.Instance.onBuildFixEventChange += BuildFixEvent;
        TimeManageController.Instance.onTimeStateChange += Instance_onTimeStateChange;
        // List.Insert needs an index no greater than the list's count, so buildings must register
        // in build-number order for each red dot to land at its own slot.
        TimeManageController.Instance.redDotDAO.MapbuildingList.Insert(commmunit_build_num - 1, reddot);

        // Removes the placeholder child under build_sprite, so the prefab loaded by name becomes
        // the visible building.
        Destroy(build_sprite.transform.GetChild(0).gameObject);

        buildPrefab = Instantiate(Resources.Load<GameObject>(BuildPath + baseProdutionunitDAO.build_prefab_name));
        buildPrefab.transform.SetParent(build_sprite.transform);
        buildPrefab.transform.position = buildPrefab.transform.parent.transform.position;

        // The renderers listed by the prefab's MapBreakEffectList are the ones that get the
        // outline material and the flashing glow.
        changeList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetEffectList();

        //STATE WITH INIT
        if (cureBDstate == BuildingState.BuildingBreak)
        {
            // A broken building shows the stop marker and swaps every listed sprite to the outline
            // material before the glow starts pulsing.
            stop_product.SetActive(true);
            isBuildBreak = true;
            Material NewMat = Resources.Load<Material>(EffectMatPath);
            for (int i = 0; i < changeList.Count; i++)
            {
                if (changeList[i] != null && NewMat != null)
                {
                    changeList[i].GetComponent<SpriteRenderer>().material = NewMat;
                }
                else
                {
                    Debug.Log("new mat is null");
                }
            }

            StartCoroutine(OnBreakFlashGround(changeList));
        }
        
        if (cureBDstate == BuildingState.BuildingFixing)
        {
            // The saved fraction done and the fix duration resume the bar where it stopped. For
            // example, 0.5 done of a 60 second fix resumes showing 30 seconds.
            currentProcess = produtionunitDAO.building_countdown;
            CountDownTime = produtionunitDAO.singleFixEventDAO.fix_time;
            increment = 1 / CountDownTime;
            isBuildBreak = true;
            cdStart = true;

            stop_product.SetActive(false);
            FixBarBase.SetActive(true);
            progressbar.SetActive(true);

            // One smoke effect is parented under each smoke anchor. onFixFinsh later removes the
            // first child of each anchor.
            var SmokeObjList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetSmokeList();
            for (int j = 0; j < SmokeObjList.Count; j++)
            {
                GameObject GoSmoke = Instantiate(Resources.Load<GameObject>(SmokeEffectPath));
                GoSmoke.transform.SetParent(SmokeObjList[j].transform, false);
            }

            elapsedTime = 0;

            StartCoroutine(FixBuildCountDownUI());
        }
        

        if (cureBDstate == BuildingState.BuildingSpecialUpdating)
        {
            // Restores a special upgrade the same way as a fix. Only onFixFinsh tells the two
            // apart, and for an upgrade it also raises the level.
            Debug.Log(string.Format("ProductionUnitClickHandler.cureBDstate:{0}", cureBDstate));
            currentProcess = produtionunitDAO.building_countdown;
            CountDownTime = produtionunitDAO.singleFixEventDAO.fix_time;
            increment = 1f / CountDownTime;
            Debug.Log(string.Format("init.currentProcess:{0}   ||    CountDownTime:{1}",currentProcess,CountDownTime));
            isBuildBreak = true;
            cdStart = true;

            stop_product.SetActive(false);
            FixBarBase.SetActive(true);
            progressbar.SetActive(true);

            CountDownTime = produtionunitDAO.singleFixEventDAO.fix_time;

            var SmokeObjList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetSmokeList();
            for (int j = 0; j < SmokeObjList.Count; j++)
            {
                GameObject GoSmoke = Instantiate(Resources.Load<GameObject>(SmokeEffectPath));
                GoSmoke.transform.SetParent(SmokeObjList[j].transform, false);
            }
            
            elapsedTime = 0;

            StartCoroutine(FixBuildCountDownUI());
            //用户里面保存了修理事件，通知开始倒计时
        }
        
        //更新每次离线收益
        if (incomeNum > 1)
        {
            // Re-shows as many coins as were visible when the state was last saved. The key is not
            // per building, so every instance reads the same value.
            var coinCount = PlayerPrefs.GetInt("coinCount");
            for (int i = 0; i < coinCount; i++)
            {
                // The upper bound is excluded, so this picks from the first childCount - 1 coins.
                // The same coin can be picked more than once.
                var randomIndex = UnityEngine.Random.Range(0, coinGroup.transform.childCount-1);
                var childGo = coinGroup.transform.GetChild(randomIndex).gameObject;
                if (childGo.activeSelf)
                {
                    childGo.SetActive(false);
                }
                    // Each coin jumps to the group origin, then tweens back to its own spot over
                    // half a second, which reads as popping out of the building.
                    var origialPosi = childGo.transform.localPosition;
                    childGo.transform.localPosition = new Vector3(0, 0, 0);
                    childGo.gameObject.SetActive(true);
                    childGo.transform.DOLocalMove(origialPosi, 0.5f);
                
            }
        }
        // Coin spawning starts when the tutorial is not on the main UI or the building is still
        // locked. Otherwise it starts later, through a time-state start or a finished fix.
        if (!SingleInstance<UserRookieGuideDataTool>.Instance.CheckOnMainUI() || produtionunitDAO.level <= 0)
        {
            StartCoroutine(CheckCoinSpwan());
            reddot.SetActive(false);
        }

    }

    /// <summary>
    /// Actions to run one after another, each waiting for the finish effect to stop;
    /// ProcessPlayRequests drains it.
    /// </summary>
    private Queue<Action> lvUpQueue = new Queue<Action>();
    private bool isCoroutineRunning;


    /// <summary>
    /// Replaces the building visual with the prefab named in baseProdutionunitDAO. Callers must set
    /// that data to the new level first.
    /// </summary>
    IEnumerator ChangeBuildLook()
    {
        Destroy(build_sprite.transform.GetChild(0).gameObject); //解决异步的问题

        yield return null;

        //由于是异步加载 Destory 不会立马执行，所以先进性延迟操作(同时提高微弱的性能)


        buildPrefab = Instantiate(Resources.Load<GameObject>(BuildPath + baseProdutionunitDAO.build_prefab_name));
        buildPrefab.transform.SetParent(build_sprite.transform);
        buildPrefab.transform.position = buildPrefab.transform.parent.transform.position;

        // Refreshing the list points later material swaps and flashing at the new prefab's
        // sprites, not at the destroyed ones.
        changeList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetEffectList();
    }

    private GameObject build_name;
    private GameObject build_Level;

    /// <summary>
    /// Subscribed in Start. The body is empty, so time-scale changes do not affect this building.
    /// </summary>
    void TimeScaleStart()
    {
    }


    void TimeScaleEnd()
    {
        
    }


    /// <summary>
    /// Only rewrites the level label; it changes no stored level.
    /// </summary>
    public void SetLevel(int lv)
    {
        build_Level.GetComponent<TextMeshPro>().text = string.Format("等级{0}", lv);
    }

    /// <summary>
    /// Endless loop that, every randomSpawnTime seconds, shows one coin when the building is
    /// running and has earned more than 5 gold. StopAllCoroutines is the only way out.
    /// </summary>
    IEnumerator CheckCoinSpwan()
    {
        var limitRange = coinGroup.transform.childCount;
       
        _ConfigDAO = SingleInstance<BaseTimeConfigDataTool>.Instance.FindById(1);

        while (true)
        {
            if (cureBDstate == BuildingState.BuildingRunning)
            {
                // incomeNum is recalculated here as well. In the running state, pending gold
                // always reflects time since coinpickup_time.
                var diffTime = GlobalGameTime.GetComponent<InternetTimeHelper>().RealTimeDiff(coinpickup_time);
                incomeNum = diffTime * baseProdutionunitDAO.productivity;
                // Both sides multiply productivity by the elapsed time and are compared after
                // truncation to int, so they differ by no more than float rounding. Example:
                // productivity 0.5 and 20 seconds give 10 gold, above 5, so a coin appears.
                var maxLimit = baseProdutionunitDAO.productivity * (float)diffTime;
                
                if ((int)incomeNum >= (int)maxLimit && incomeNum>5)
                {
                    // Any coin child can be picked here. A coin that is already visible is hidden
                    // and replayed.
                    var randomNum = UnityEngine.Random.Range(0, limitRange);
                    var childGo = coinGroup.transform.GetChild(randomNum).gameObject;
                    if (childGo.activeSelf)
                    {
                        childGo.SetActive(false);
                    }
                    var origialPosi = childGo.transform.localPosition;
                    childGo.transform.localPosition = new Vector3(0, 0, 0);
                    childGo.gameObject.SetActive(true);
                    childGo.transform.DOLocalMove(origialPosi, 0.5f);
                }
            }
            yield return new WaitForSeconds(randomSpawnTime);
        }
        
    }

    /// <summary>
    /// Only marks the click. Update acts on the mouse-button release, so a press followed by a
    /// release opens the panel.
    /// </summary>
    public void OnSpriteClicked()
    {
        pressTime = 0f;
        isHouseClick = true;
    }

    public void OnWeixiuClicked()
    {
        isWeixiuClick = true;
    }

    /// <summary>
    /// Turns a marked click into UI on the left mouse-button release: the dispatch window for a
    /// broken building, or the facility panel for a running one.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonUp(0) && isWeixiuClick == true)
        {
            // Repair dispatch opens only while broken. A fixing or upgrading building ignores the
            // click.
            if (cureBDstate == BuildingState.BuildingBreak)
            {
                for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
                {
                        if (communit_Id == TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num &&
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num == commmunit_build_num)
                        {
                            Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.EventDispatchWnd,2);
                            GameObject uiObj = GameObject.Find("EventDispatchWnd(Clone)");
                            EventDispatchWnd uiWnd = uiObj.GetComponent<EventDispatchWnd>();
                            // The dispatch window gets this object plus the entry's event id and
                            // level, so it can start the fix back on this handler.
                            uiWnd.InitDataFromWhichBuild(this.gameObject, 1, communit_Id, commmunit_build_num, TimeManageController.Instance._currentALLUserProdutionunitData[i].buildingSpecialEventDAO.eventId, TimeManageController.Instance._currentALLUserProdutionunitData[i].level);
                        }
                    
                }

            }
            // Both flags are cleared on any release even when no window opened, so a click never
            // carries over to a later release.
            isWeixiuClick = false;
        }
        
        if (Input.GetMouseButtonUp(0) && isHouseClick == true)
        {
            
            if (cureBDstate == BuildingState.BuildingRunning)
            {
                int indexInt = -1;
                for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
                {
                    if (communit_Id == TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num &&
                        commmunit_build_num == TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num)
                    {
                        indexInt = i;
                    }
                }

                // indexInt keeps the entry with this community and build number. The UI receives
                // it as a 1-based index, and 0 if none matched.
                _mainUIscript.OpenSheshiClick(indexInt + 1);
            }

            isHouseClick = false;
        }
    }

    /// <summary>
    /// Opens the dispatch window in its tutorial mode for this building, skipping the lookup in the
    /// shared list.
    /// </summary>
    public void ForRookieFix()
    {
        Singleton_UI<UIManager>.instance.OpenUI(EnumUIType.EventDispatchWnd,2);
        GameObject uiObj = GameObject.Find("EventDispatchWnd(Clone)");
        EventDispatchWnd uiScript = uiObj.GetComponent<EventDispatchWnd>();
        uiScript.InitWithRookie(this.gameObject);
    }

    
    /// <summary>
    /// Pausing game time stops every coroutine on this object, including coin spawning, flashing
    /// and the countdown. Starting it again restores them.
    /// </summary>
    private void Instance_onTimeStateChange(GameTimeState gameTimeState, double _curHour, double _curMin, int _gday)
    {
        if (gameTimeState == GameTimeState.GameTimePeause)
        {
            cdStart = false;
            StopAllCoroutines();
        }

        if (gameTimeState == GameTimeState.GameTimeStart)
        {
            cdStart = true;
            // Spawning starts first. Each state branch below then calls StopAllCoroutines, so
            // spawning keeps running only in the running state.
            StartCoroutine(CheckCoinSpwan());
            if (cureBDstate == BuildingState.BuildingBreak)
            {
                StopAllCoroutines();
                StartCoroutine(OnBreakFlashGround(changeList));
            }

            if (cureBDstate == BuildingState.BuildingFixing)
            {
                StopAllCoroutines();
                // The countdown resumes from currentProcess, which the pause left untouched, so no
                // progress is lost.
                StartCoroutine(FixBuildCountDownUI());
            }

            if (cureBDstate == BuildingState.BuildingSpecialUpdating)
            {
                StopAllCoroutines();
                StartCoroutine(FixBuildCountDownUI());
            }
        }
    }

    /// <summary>
    /// Called by the countdown once the fraction left reaches zero. For an upgrade it raises the
    /// level. Then it returns the building to running, persists that state and restarts coin
    /// spawning.
    /// </summary>
    private void onFixFinsh()
    {
        Debug.Log("修理已经完成");
        FixBarBase.SetActive(false);

        // Guarding with isPlaying avoids restarting an effect that is already running.
        if (!FX_BuildingFinish_Small.isPlaying)
        {
            FX_BuildingFinish_Small.Play();
        }

        var SmokeObjList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetSmokeList();
        for (int j = 0; j < SmokeObjList.Count; j++)
        {
            // Removes the smoke instance added under each anchor when the fix or upgrade began.
            Destroy(SmokeObjList[j].transform.GetChild(0).gameObject);
        }

        if (cureBDstate == BuildingState.BuildingSpecialUpdating)
        {
            Debug.Log(string.Format("建筑物 {0} 号   特殊升级完成",commmunit_build_num));
            for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
            {
                if (communit_Id == TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num && TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num == commmunit_build_num)
                { 
                    // The next level's data is fetched before the level is raised, and the new
                    // base data becomes the source of productivity and the prefab name from here
                    // on.
                    var levelDAO = SingleInstance<BaseProdutionunitDataTool>.Instance.FindProductionNextLevel(communit_Id, commmunit_build_num, TimeManageController.Instance._currentALLUserProdutionunitData[i].level);
                    baseProdutionunitDAO = levelDAO.baseProDao;

                    //获取之前的建筑shape
                    var BeforebaseProdutionunitDAO = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(communit_Id, commmunit_build_num, TimeManageController.Instance._currentALLUserProdutionunitData[i].level);


                    // The shared entry is the in-memory record. The data tool call below writes
                    // the new level to storage.
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].level += 1;
                    Debug.Log(string.Format("索引:{0}   ||  特殊升级--> 大地图{1} --> 建筑物 {2} --> 升级到{3}", i,communit_Id,commmunit_build_num,TimeManageController.Instance._currentALLUserProdutionunitData[i].level));
                    // A fresh fix event clears the finished upgrade's duration from the entry.
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO = new BuildingSingleFixEventDAO();
                    SingleInstance<UserProductionunitDataTool>.Instance.UpdateUPLevelByCommIdAndBuildId(TimeManageController.Instance._currentALLUserProdutionunitData[i].level, communit_Id, commmunit_build_num);
                    build_Level.GetComponent<TextMeshPro>().text = string.Format("等级{0}", TimeManageController.Instance._currentALLUserProdutionunitData[i].level);

                    //每次特殊升级升级后，要修改级别匹配
                    SingleInstance<MainQuestTotalDataTool>.Instance.IncrementCompleteNum(2, TimeManageController.Instance._currentALLUserProdutionunitData[i].level);

                    //升级成功后，应该刷新任务UI
                    _mainUIscript.RefreshMainQuest();
                    _mainUIscript.RefreshCurrency();

                    // The facility click gets the 1-based index of the entry, as in Update.
                    _mainUIscript.onBuildClick(i + 1);
                    AudioController.Instance.SoundPlay(AudioPlayerName.BuilldingLevelup, 0.8f);
                    //更换特殊升级后的建筑预制物
                    if (commmunit_build_num != 1 && !levelDAO.baseProDao.build_prefab_name.Equals(BeforebaseProdutionunitDAO.build_prefab_name))
                    {
                        // The visual is rebuilt only when the prefab name changes between levels.
                        // Building 1 also redraws the community road.
                        StartCoroutine(ChangeBuildLook());
                    }
                    if (commmunit_build_num == 1 && !levelDAO.baseProDao.build_prefab_name.Equals(BeforebaseProdutionunitDAO.build_prefab_name))
                    {// Community_01 
                        StartCoroutine(GameObject.FindGameObjectWithTag("BigMap").GetComponent<Community1Controller>().ChangeMapRoad());
                        StartCoroutine(ChangeBuildLook());
                    }
                }
            }
        }


        // Marks the employees dispatched to this building as back to normal.
        SingleInstance<UserEmployerDataTool>.Instance.UpdateEmployeDistpahtNormal(commmunit_build_num);

        cureBDstate = BuildingState.BuildingRunning;
        // Persists the running state, which also zeroes the entry's trigger and fix times.
        ChangeTotalBuildingState(BuildingState.BuildingRunning);
        // Clearing cdStart ends the countdown loop that called this, and clearing isBuildBreak
        // ends the flash loop.
        cdStart = false;
        isBuildBreak = false;
        // Spawning restarts because starting the fix or upgrade stopped all coroutines.
        StartCoroutine(CheckCoinSpwan());
    }

    /// <summary>
    /// Unlocks a level-0 building: loads level-1 base data for community 1, shows the labels, plays
    /// the finish effect, swaps the visual and starts coin spawning.
    /// </summary>
    public void FromZeroUnLock()
    {
        baseProdutionunitDAO = SingleInstance<BaseProdutionunitDataTool>.Instance.FindByCommunitData(1, commmunit_build_num, 1);

        build_name.SetActive(true);
        build_Level.SetActive(true);

        build_name.GetComponent<TextMeshPro>().text = produtionunitDAO.p_name;
        // The label first shows the stored level; SetLevel(1) then overwrites it with level 1.
        build_Level.GetComponent<TextMeshPro>().text = string.Format("等级{0}", produtionunitDAO.level);
        StartNormalLevelUp();
        SetLevel(1);
        StartCoroutine(ChangeBuildLook());
        StartCoroutine(CheckCoinSpwan() );
    }



    /// <summary>
    /// Starts a repair of _cdT seconds. It closes the dispatch window, clears the break look, adds
    /// smoke, persists the fixing state and restarts the countdown from zero.
    /// </summary>
    public void StartFixCountDown(float _cdT)
    {
        Debug.Log(string.Format("建筑物-->{0}   开始修理,时间-->{1}", commmunit_build_num,_cdT));
        Singleton_UI<UIManager>.instance.CloseUI(EnumUIType.EventDispatchWnd);
        //停止闪烁
        StopCoroutine("OnBreakFlashGround");
        
        progressbar.SetActive(true);
        FixBarBase.SetActive(true);
        var text = FixBarBase.transform.Find("Text_Fix").GetComponent<TextMeshPro>();
        text.text = "维修中...";
        stop_product.SetActive(false);
        // A new default-sprite material removes the outline used while broken.
        Material NewMat = new Material(Shader.Find("Sprites/Default"));
        for (int i = 0; i < changeList.Count; i++)
        {
            if (changeList[i] != null)
            {
                changeList[i].GetComponent<SpriteRenderer>().material = NewMat;
            }
        }

        var SmokeObjList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetSmokeList();
        for (int i = 0; i < SmokeObjList.Count; i++)
        {
            GameObject GoSmoke = Instantiate(Resources.Load<GameObject>(SmokeEffectPath));
            GoSmoke.transform.SetParent(SmokeObjList[i].transform, false);
        }

        // The duration is split into minutes and seconds for the label. For example, 125 seconds
        // shows as 2分5秒.
        var minute = (int)_cdT / 60;
        var second = (int)_cdT % 60;

        CountDownTime = _cdT;
        increment = 1 / CountDownTime;
        // A new fix always starts from zero, unlike the restore in Start.
        currentProcess = 0;
        cdStart = true;
        Text_Time.text = string.Format("{0}分{1}秒", minute, second);

        // Fixing is recorded before StopAllCoroutines, so the countdown's completion check sees
        // the fixing state.
        cureBDstate = BuildingState.BuildingFixing;
        ChangeTotalBuildingState(BuildingState.BuildingFixing);
        // Stops the break flash and any coin spawning before the countdown starts, so only the
        // countdown runs.
        StopAllCoroutines();
        StartCoroutine(FixBuildCountDownUI());
    }

    int testCount=0;

    /// <summary>
    /// Once a second it adds increment, shrinks the bar to the fraction left and shows the time
    /// left. When nothing is left in the fixing or upgrading state, it calls onFixFinsh.
    /// </summary>
    IEnumerator FixBuildCountDownUI()
    {
        testCount++;

        while (cdStart)
        {
            // Example: a 3 second fix adds about 0.333 per tick and shows 2, then 1, then 0
            // seconds left. Float rounding can add one more tick.
            currentProcess += increment;
            var curRes = 1 - currentProcess;

            // The time left is truncated to whole seconds before the minute and second split.
            int t = (int)(curRes * CountDownTime);
            var minute = t / 60;
            var second = t % 60;
            // The bar width is proportional to the fraction left, so it shrinks from initialWidth
            // to zero.
            float newWidth = initialWidth * (curRes);
            float height = progressbar.GetComponent<SpriteRenderer>().size.y;
            progressbar.GetComponent<SpriteRenderer>().size = new Vector2(newWidth, height);
            Text_Time.text = string.Format("{0}分{1}秒", minute, second);
            // The finish check runs after the wait, so the label shows 0 seconds for one second
            // before completion.
            yield return new WaitForSeconds(1);

            if (curRes<=0 && cureBDstate == BuildingState.BuildingFixing)
            {
                onFixFinsh();
            }
            if (curRes <= 0 && cureBDstate == BuildingState.BuildingSpecialUpdating)
            {
                onFixFinsh();
            }
        }
        
    }

    /// <summary>
    /// Starts a special upgrade of _cdT seconds. It works like StartFixCountDown but is labeled as
    /// upgrading, keeps the current materials and records the special-upgrading state.
    /// </summary>
    public void StartBuildUpdateCountDown(float _cdT)
    {
        progressbar.SetActive(true);
        FixBarBase.SetActive(true);
        var text = FixBarBase.transform.Find("Text_Fix").GetComponent<TextMeshPro>();
        text.text = "升级中...";
        stop_product.SetActive(false);
        Material NewMat = new Material(Shader.Find("Sprites/Default"));
     
        var SmokeObjList = buildPrefab.GetComponentInChildren<MapBreakEffectList>().GetSmokeList();
        
        for (int i = 0; i < SmokeObjList.Count; i++)
        {
            GameObject GoSmoke = Instantiate(Resources.Load<GameObject>(SmokeEffectPath));
            GoSmoke.transform.SetParent(SmokeObjList[i].transform, false);
        }

        var minute = (int)_cdT / 60;
        var second = (int)_cdT % 60;

        CountDownTime = _cdT;
        increment = 1 / CountDownTime;
        currentProcess = 0;
        cdStart = true;
        // isBuildBreak is set here too, so an upgrading building uses the frozen-income pickup and
        // no coins spawn.
        isBuildBreak = true;
        Text_Time.text = string.Format("{0}分{1}秒", minute, second);//从0开始累加到CountDownTime


        // The state is recorded before the countdown restarts, so both the completion check and
        // the stored fix event see an upgrade.
        cureBDstate = BuildingState.BuildingSpecialUpdating;
        ChangeTotalBuildingState(BuildingState.BuildingSpecialUpdating);
        
        StopAllCoroutines();
        StartCoroutine(FixBuildCountDownUI());
    }

    /// <summary>
    /// Plays the finish effect unless it is already playing; FromZeroUnLock uses it as the unlock
    /// effect.
    /// </summary>
    public void StartNormalLevelUp()
    {
        if (!FX_BuildingFinish_Small.isPlaying)
        {
            FX_BuildingFinish_Small.Play();
        }

        
    }

    /// <summary>
    /// Runs queued actions one at a time, waiting after each until the finish effect stops.
    /// isCoroutineRunning reports whether the drain is in progress.
    /// </summary>
    IEnumerator ProcessPlayRequests()
    {
        
        isCoroutineRunning = true;

        while (lvUpQueue.Count > 0)
        {
            lvUpQueue.Dequeue().Invoke();

            yield return new WaitUntil(() => {
                return !FX_BuildingFinish_Small.isPlaying;
            }
            );
        }
        
        isCoroutineRunning = false;
    }

    /// <summary>
    /// Handler for the time controller's fix event. It reacts only to a break aimed at this
    /// building's community and build number.
    /// </summary>
    public void BuildFixEvent(BuildingState buildState, int comm_id, int b_id)
    {
        if (buildState == BuildingState.BuildingBreak && communit_Id == comm_id && commmunit_build_num == b_id)
        {
            Debug.Log(string.Format("需要修理建筑物:{0}  需要修理建筑状态:{1}    ",b_id,buildState));
                            cureBDstate = BuildingState.BuildingBreak;
                            stop_product.SetActive(true);
                            isBuildBreak = true;
                            // Every listed sprite gets the outline material, whose glow
                            // OnBreakFlashGround then pulses.
                            Material NewMat = Resources.Load<Material>(EffectMatPath);

                            for (int i = 0; i < changeList.Count; i++)
                            {
                                if (changeList[i] != null )
                                {
                                    changeList[i].GetComponent<SpriteRenderer>().material = NewMat;
                                }
                            }
                            
                            StartCoroutine(OnBreakFlashGround(changeList));

                            //开始打到正负极，此时计算正负极之间的时间，计算金币收益

                            var diffTime = GlobalGameTime.GetComponent<InternetTimeHelper>().RealTimeDiff(coinpickup_time);
                            // Income earned up to the break is frozen in incomeNum. The pickup
                            // time is then reset, so accrual restarts after the building runs
                            // again.
                            incomeNum = diffTime * baseProdutionunitDAO.productivity;

                            //重置时间，然后当建筑恢复正常后重新计算                       
                            coinpickup_time = GlobalGameTime.GetComponent<InternetTimeHelper>().GetDataTimeStructOnInternet();
                        }
    }

    /// <summary>
    /// 点击
    /// marterial中虽然是亮度增加，实际代表的是顶点色数值
    /// 对变亮的部分进行顶点色数值的提升，进而实现冲高
    /// </summary>
    /// <param name="_flachObj"></param>
    /// <returns></returns>
    IEnumerator OnBreakFlashGround(List<GameObject> _flachObj)
    {
        // Pulses the glow of every listed sprite each frame while isBuildBreak is true.
        var speed = 10f;
        while (isBuildBreak)
        {
            for (int i = 0; i < _flachObj.Count; i++)
                {
                    // PingPong(Time.time * 10, 5) climbs from 0 to 5 in half a second and falls
                    // back in the next half. Adding 1 keeps the glow between 1 and 6, the same
                    // value for every sprite in a frame.
                    var temp = Mathf.PingPong(Time.time * speed, 5f) + 1;
                    if (_flachObj[i] != null)
                    {
                        _flachObj[i].GetComponent<SpriteRenderer>().material.SetFloat("_HitEffectGlow", temp);
                    }
                }
            yield return null;
        }
    }

    /// <summary>
    /// 点击金币收面
    /// </summary>
    public void onCoinPickupClickFromUI(Vector2 tarGetPos)
    {
        // Broken or upgrading with frozen income: that amount is paid once as gold, coins fly to
        // the UI and all coins are hidden.
        if (isBuildBreak && incomeNum > 0)
        {
            TimeManageController.Instance.CurrentUserData.user_gold += (int)incomeNum;
            
            incomeNum = 0;

            //添加飞金币代码
            Vector2 temp = UnityEngine.Camera.main.WorldToScreenPoint(tarGetPos);

            //传入起始坐标

            var arrChildGo = coinGroup.GetComponentsInChildren<Transform>();
            // GetComponentsInChildren includes coinGroup's own transform and, by default, only
            // active children. The fly-off starts from the group origin and from each visible
            // coin.
            Vector3[] arrPos = new Vector3[arrChildGo.Length];
            for (int i = 0; i < arrChildGo.Length; i++)
            {
                arrPos[i] = arrChildGo[i].position;
            }

            _mainUIscript.OnCoinPickupClick(temp,arrPos);

            var len = coinGroup.transform.childCount;
            AudioController.Instance.SoundPlay(AudioPlayerName.Pickup_Coins01, 0.8f);
            for (int i = 0; i < len; i++)
            {
                coinGroup.transform.GetChild(i).gameObject.SetActive(false);
            }
            
        }
        else if (isBuildBreak && incomeNum <= 0)
        {
            Debug.Log("当前坏掉||特殊升级，无法产生收益");
        }

        // Running: the payout is live income since the last pickup and happens only above 5 gold.
        // The pickup time then resets.
        if (!isBuildBreak) //正常运转中
        {
            var diffTime = GlobalGameTime.GetComponent<InternetTimeHelper>().RealTimeDiff(coinpickup_time);
            incomeNum = diffTime * baseProdutionunitDAO.productivity;

            var maxLimit = baseProdutionunitDAO.productivity * (float)diffTime;

            if ((int)incomeNum >= (int)maxLimit && (int)incomeNum>5)
            {
                Debug.Log(string.Format("距离上一次收益经过了{0}秒  -->   当前点击收益了 ： {1} ", GlobalGameTime.GetComponent<InternetTimeHelper>().RealTimeDiff(coinpickup_time), incomeNum));
                AudioController.Instance.SoundPlay(AudioPlayerName.Pickup_Coins01, 0.8f);
                TimeManageController.Instance.CurrentUserData.user_gold += (int)incomeNum;
                
                string str_IncomeNum = "";
                // Amounts of ten thousand or more are shortened to one decimal with a Chinese
                // unit. 25000 shows as 2.5万, 15000000 as 1.5千万 and 150000000 as 1.5亿. Amounts
                // below 10000 or from 1000000000 up show as whole numbers.
                if (incomeNum >= 10000 && incomeNum < 10000000)
                {
                    var temp = (float)Math.Round((float)(incomeNum / 10000d), 1);
                    str_IncomeNum = temp.ToString() + "万";
                }
                else if (incomeNum >= 10000000 && incomeNum < 100000000)
                {
                    var temp = (float)Math.Round((float)(incomeNum / 10000000d), 1);
                    str_IncomeNum = temp.ToString() + "千万";
                }
                else if(incomeNum >= 100000000 && incomeNum < 1000000000)
                {
                    var temp = (float)Math.Round((float)(incomeNum / 100000000d), 1);
                    str_IncomeNum = temp.ToString() + "亿";
                }
                else
                {
                    str_IncomeNum = ((int)incomeNum).ToString();
                }

                // The +amount label appears and RestIncomeTextState hides it after 1.5 seconds.
                PickUpIncoming.SetActive(true);
                PickUpIncoming.transform.Find("Incoming_Text").GetComponent<TextMeshPro>().text = "+" + str_IncomeNum;
                StartCoroutine(RestIncomeTextState(PickUpIncoming));

                // Clearing income and restarting the window means the next coin spawn and pickup
                // count from now.
                incomeNum = 0;
                coinpickup_time = GlobalGameTime.GetComponent<InternetTimeHelper>().GetDataTimeStructOnInternet();
                //添加飞金币代码
                Vector2 screenPos = UnityEngine.Camera.main.WorldToScreenPoint(tarGetPos);
                
                //传入起始坐标

                 var arrChildGo = coinGroup.GetComponentsInChildren<Transform>();
                // As in the branch above, the fly-off starts from the group origin and from each
                // visible coin.
                Vector3[] arrPos = new Vector3[arrChildGo.Length];
                for (int i = 0; i < arrChildGo.Length; i++)
                {
                    arrPos[i] = arrChildGo[i].position;
                }
                _mainUIscript.OnCoinPickupClick(screenPos, arrPos);
                var len = coinGroup.transform.childCount;
                for (int i = 0; i < len; i++)
                {
                    coinGroup.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Hides the given object after 1.5 seconds.
    /// </summary>
    IEnumerator RestIncomeTextState(GameObject _incomeTxt)
    {
        yield return new WaitForSeconds(1.5f);
        _incomeTxt.SetActive(false);
    }
    
    /// <summary>
    /// 绿卷动画完成
    /// </summary>
    public void CollectALLCoin()
    {
        Debug.Log(string.Format("距离上一次收益经过了{0}秒  -->   当前点击收益了 ： {1} ", GlobalGameTime.GetComponent<InternetTimeHelper>().RealTimeDiff(coinpickup_time), incomeNum));
        // Adds all pending gold, whatever the state, and clears it.
        TimeManageController.Instance.CurrentUserData.user_gold += (int)incomeNum;
        incomeNum = 0;
        _mainUIscript.OneInOneSitting();

        var coinCount = coinGroup.transform.childCount;
        for (int i = 0; i < coinCount; i++)
        {
            // Coins are reached through this object's first child, indexed by coinGroup's child
            // count, so coinGroup is expected to be that first child.
            gameObject.transform.GetChild(0).GetChild(i).gameObject.SetActive(false);
        }
    }


    //存储时间
    void OnApplicationQuit()
    {
        //数据库持久化操作
        SaveCurrentState();
    }

    /// <summary>
    /// 切换其他应用带回的执行
    /// </summary>
    /// <param name="pause"></param>
    void OnApplicationPause(bool pause)
    {
        //数据库持久化操作
        if (pause)
        {
            SaveCurrentState();
        }
    }
    
    /// <summary>
    /// Writes this building's countdown progress, pending income and visible coin count for the
    /// next Start to restore.
    /// </summary>
    private void SaveCurrentState()
    {
        for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
        {
            if ( TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num == communit_Id&&
                 TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num== commmunit_build_num)
                {
                    //IF HAVE BUILD DAMAGE
                    if (currentProcess > 0)
                    {
                        // Progress is saved only when a countdown has advanced. The saved fraction
                        // and duration let Start resume the bar.
                        TimeManageController.Instance._currentALLUserProdutionunitData[i].building_countdown = currentProcess;
                        TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.fix_time = CountDownTime;
                        SingleInstance<UserProductionunitDataTool>.Instance.UpdateSingleBuildSpecialState(TimeManageController.Instance._currentALLUserProdutionunitData[i]);
                    }

                    // Saved income is recomputed from real elapsed time since the last pickup,
                    // except while broken or fixing, when the frozen income is kept. It is
                    // truncated to int.
                    if (incomeNum > 0)
                    {
                        if (cureBDstate != BuildingState.BuildingBreak && cureBDstate != BuildingState.BuildingFixing)
                        {
                            var diffTime = GlobalGameTime.GetComponent<InternetTimeHelper>().RealTimeDiff(coinpickup_time);
                            incomeNum = diffTime * baseProdutionunitDAO.productivity;
                        }
                        TimeManageController.Instance._currentALLUserProdutionunitData[i].quit_income = (int)incomeNum;
                        SingleInstance<UserProductionunitDataTool>.Instance.SaveIncomeByCommIdAndBuildId((int)incomeNum, TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num, TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num);
                    }

                    // Counts visible coins. Start re-shows this many, picked at random, on the
                    // next load.
                    var activeCount = 0;
                    for (int j = 0; j < coinGroup.transform.childCount; j++)
                    {
                        if (coinGroup.transform.GetChild(j).gameObject.activeSelf)
                        {
                            activeCount++;
                        }
                    }
                    PlayerPrefs.SetInt("coinCount", activeCount);

                }
        }
    }

    /// <summary>
    /// Mirrors a new state into this building's shared entry. Running also clears the fix timing
    /// and persists it; special upgrading stores the progress and duration in memory.
    /// </summary>
    private void ChangeTotalBuildingState(BuildingState _curState)
    {
        for (int i = 0; i < TimeManageController.Instance._currentALLUserProdutionunitData.Count; i++)
        {
            if (TimeManageController.Instance._currentALLUserProdutionunitData[i].community_num == communit_Id &&
                TimeManageController.Instance._currentALLUserProdutionunitData[i].commmunity_build_num == commmunit_build_num)
            {
                TimeManageController.Instance._currentALLUserProdutionunitData[i].buildingSpecialEventDAO.buildingState = _curState;
                if(_curState == BuildingState.BuildingRunning)
                {
                    // Zeroing trigger and fix times marks the entry as having no pending fix event
                    // before the finish is written to storage.
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.triger_time = 0;
                    TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.fix_time = 0;
                    SingleInstance<UserProductionunitDataTool>.Instance.UpdateUserProductionWhenFixfinsh(communit_Id, commmunit_build_num);
                }

                if (_curState == BuildingState.BuildingSpecialUpdating)
                {
                    
                        // A missing fix event is created, so the upgrade duration always has
                        // somewhere to live. Both branches store the same values.
                        if (TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO != null)
                        {
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].building_countdown = currentProcess;
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.fix_time = CountDownTime;
                        }
                        else
                        {
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO = new BuildingSingleFixEventDAO();
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].singleFixEventDAO.fix_time = CountDownTime;
                            TimeManageController.Instance._currentALLUserProdutionunitData[i].building_countdown = currentProcess;
                        }
                }
            }
        }
    }
}
