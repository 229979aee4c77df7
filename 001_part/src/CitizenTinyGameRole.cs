/*
 * Drives one citizen in the tiny game as a repeating loop. InitData asks the event center for an
 * open task point of the role's type, and CheckArrive paths there, works for DoActionTime seconds,
 * finishes the mission and calls InitData again. When no point is free, InitData retries every 3
 * seconds. Each frame, Update reads the path velocity to set the running state, may roll one
 * slowdown per trip, and picks walk clips and the horizontal flip. Player clicks cut a slowdown
 * short or end a task early with a coin reward, and HeadingOut sends the role to a target and
 * destroys it on arrival.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using Spine.Unity;
using Spine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 市民小游戏行为
/// </summary>
public class CitizenTinyGameRole : MonoBehaviour 
{

    #region 基础参数
    /// <summary>
    /// Cached in Awake; _aiTarget.target is what the pathing follows: the task point, a home object
    /// or null.
    /// </summary>
    private AIPath _ai;
    private AIDestinationSetter _aiTarget;
    /// <summary>
    /// Seconds that both CheckArrive's wait and the DoActionCountDown fill take at a task point.
    /// </summary>
    [Header("在任务点做任务的时长")]
    public int DoActionTime = 10;
    /// <summary>
    /// Seconds the slowdown countdown runs before speed returns to DefSpeed.
    /// </summary>
    [Header("龟速的持续时间")]
    public int SlowDownTime = 4;
    /// <summary>
    /// maxSpeed restored when a slowdown countdown ends or a task starts.
    /// </summary>
    [Header("默认速度")]
    public float DefSpeed = 2.5f;
    /// <summary>
    /// maxSpeed applied while the role is slowed.
    /// </summary>
    [Header("龟速速度")]
    public float SlowDownSpeed = 0.5f;
    /// <summary>
    /// maxSpeed after a player clicks a slowed role or HeadingOut sends it off.
    /// </summary>
    [Header("龟速之后的加速")]
    public float SpeedUp = 2.0f;
    /// <summary>
    /// Event type used to request missions and to retry the search.
    /// </summary>
    private TinyGameEventType _currentEventType;
    private TinyGameEventCenter EventCenter;
    /// <summary>
    /// Point reserved, marked onbusy, by the last GetMission call; null when none was free.
    /// </summary>
    public CollectTinyGamePoint collectTGP;
    /// <summary>
    /// Counts failed searches and is set to 0 only in Awake, so retries stop for good after the
    /// 101st failure in the role's life.
    /// </summary>
    private int RestartCount;
    /// <summary>
    /// Spine animation on child 0; assigning AnimationName switches the playing clip.
    /// </summary>
    private SkeletonAnimation skeleton;
    /// <summary>
    /// Name given to InitData, also used as the Spine skin name.
    /// </summary>
    private string _prefabName;

    #endregion
    
    // 当前游戏状态
    [Header("不许动！")]
    public TinyGameRoleState currentRoleState;
    
    /// <summary>
    /// Setting this changes only the stored type; MissionType and the reserved point change only
    /// through InitData.
    /// </summary>
    public TinyGameEventType CurrentEventType
    {
        get => _currentEventType;
        set => _currentEventType = value;
    }

    public string PrefabName
    {
        get => _prefabName;
    }
    
    #region 跑动

    /// <summary>
    /// Seconds of movement counted by Update since the last slowdown or task start; the slowdown
    /// roll needs more than 2.
    /// </summary>
    private float runningTime;
    /// <summary>
    /// True once the slowdown roll has been made for the current trip, whatever its result; cleared
    /// when a task starts.
    /// </summary>
    private bool isSlowDown;
    /// <summary>
    /// Sprite whose material _TestCutoff the countdowns drive from 0 to 1; SetMatDisappear sets it
    /// to 1.
    /// </summary>
    private SpriteRenderer Countdown;
    /// <summary>
    /// Lets Update force the running state only once per mission or idle stop, so later slowdown or
    /// doAction states are not overwritten on every moving frame.
    /// </summary>
    private bool hasRunningStateBeenHandled = false;
    #endregion

    void Awake()
    {
        _ai = GetComponent<AIPath>();
        _aiTarget = GetComponent<AIDestinationSetter>();
        // The children GuideHand, Countdown, CoinTxt and BirthPoint must exist; transform.Find
        // returns null otherwise, and these lines throw.
        GuideHand = transform.Find("GuideHand").gameObject;
        Countdown = transform.Find("Countdown").GetComponent<SpriteRenderer>();
        // Gives this role its own material copy, so setting _TestCutoff does not show on other
        // roles.
        Countdown.material = new Material(Countdown.material);
        CoinTxt =  transform.Find("CoinTxt").GetComponent<TextMeshPro>();
        CoinTxt.gameObject.SetActive(false);
        BirthPoint = transform.Find("BirthPoint").gameObject;
        // Needs scene objects tagged EventCenter and MainUIOnly that carry these components.
        EventCenter = GameObject.FindGameObjectWithTag("EventCenter").GetComponent<TinyGameEventCenter>();
        skeleton = transform.GetChild(0).GetComponent<SkeletonAnimation>();
        _mainUI = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        RestartCount = 0;
    }

    /// <summary>
    /// 初始化基础信息，开启自动寻路状态
    /// </summary>
    /// <param name="_tget"></param>
    public void InitData(TinyGameEventType _tget,string _name)
    {
        // Maps the event type to MissionType 1 to 5, the number ShowRewardText uses to look up the
        // reward; any other type leaves MissionType unchanged.
        if (_tget == TinyGameEventType.cleaning)
        {
            MissionType = 1;
        }

        if (_tget == TinyGameEventType.quarrel)
        {
            MissionType = 2;
        }
        if (_tget == TinyGameEventType.fixing)
        {
            MissionType = 3;
        }
        if (_tget == TinyGameEventType.horticulture)
        {
            MissionType = 4;
        }
        if (_tget == TinyGameEventType.guard)
        {
            MissionType = 5;
        }
        
        _currentEventType = _tget;
        _prefabName = _name;
        skeleton.skeleton.SetSkin(_prefabName);
        // GetMission marks the returned point onbusy, so successive calls reserve different points
        // until one is finished.
        collectTGP =  EventCenter.GetMission(_currentEventType);
        skeleton.AnimationName = "Idle_F_01";
        if (collectTGP != null)
        {
            // Stops any earlier CheckArrive so only one walk-and-work loop runs, for example after
            // a click has ended a task early.
            if (CheckArriveCoroutine != null)
            {
                StopCoroutine(CheckArriveCoroutine);
            }

            CheckArriveCoroutine = StartCoroutine(CheckArrive());
            // Lets Update switch to running again once the role starts moving toward the new
            // point.
            hasRunningStateBeenHandled = false;
        }
        else
        {
            // No free point: counts the failure, retries in 3 seconds, and lets Update play
            // Idle_F_02 once the role stands still.
            RestartCount++;
            RestartSearchEventCoroutine = StartCoroutine(RestartSearchEvent());
            needIdle = false;
        }
    }

    /// <summary>
    /// 前往指定地点，角色状态变为运输状态
    /// </summary>
    /// <param name="_home"></param>
    public void HeadingOut(GameObject _home)
    {
        // Stops every coroutine on this component, including the walk, the countdowns and the
        // retries, so none can act after the role leaves.
        StopAllCoroutines();
        // Clears the task or slowdown prefab spawned under BirthPoint; Destroy takes effect at
        // frame end, so the children stay indexable during the loop.
        if (doActionObj != null)
        {
            for (int i = 0, imax = BirthPoint.transform.childCount; i < imax; i++)
            {
                Destroy(BirthPoint.transform.GetChild(i).gameObject);
            }
        }

        SetMatDisappear();
        
        _aiTarget.target = _home.transform;
        _ai.maxSpeed = SpeedUp;
        // Slowdown together with isFromSlowDown makes Update play Comic_Run_F while the role
        // leaves.
        currentRoleState = TinyGameRoleState.slowdown;
        isFromSlowDown = true;
        StartCoroutine(CheckGoHome());
    }

    /// <summary>
    /// 玩家点击游戏角色，角色触发状态
    /// </summary>
    public void OnColliderClick()
    {
        // The sound plays on every click; in the idle and running states the click does nothing
        // else.
        AudioController.Instance.SoundPlay(AudioPlayerName.Pop, 0.8f);
        // A click during a slowdown cancels its countdown and prefab, hides the guide hand and
        // switches to SpeedUp; the state stays slowdown, with isFromSlowDown choosing Comic_Run_F,
        // until the role reaches its point.
        if (currentRoleState == TinyGameRoleState.slowdown)
        {   
            if (SpeedSlowDownCoroutine != null)
            {
                StopCoroutine(SpeedSlowDownCoroutine);
            }
            if (doActionObj != null)
            {
                for (int i = 0, imax = BirthPoint.transform.childCount; i < imax; i++)
                {
                    Destroy(BirthPoint.transform.GetChild(i).gameObject);
                }
            }
            if (GuideHand.GetComponent<SpriteRenderer>().color.a > 0.0f)
            {
                Color guidStates = GuideHand.GetComponent<SpriteRenderer>().color;
                guidStates.a = 0.0f;
                GuideHand.GetComponent<SpriteRenderer>().color = guidStates;
            }
            _ai.maxSpeed = SpeedUp;
            isFromSlowDown = true;
            SetMatDisappear();
        }
        // A click while working ends the task at once instead of waiting DoActionTime: it pays the
        // reward, plays the coin pickup, finishes the mission and starts the next search.
        if (currentRoleState == TinyGameRoleState.doAction)
        {
            if (DoActionCoroutine != null)
            {
                StopCoroutine(DoActionCoroutine);
            }

            if (doActionObj != null)
            {
                for (int i = 0, imax = BirthPoint.transform.childCount; i < imax; i++)
                {
                    Destroy(BirthPoint.transform.GetChild(i).gameObject);
                }
            }
            if (GuideHand.GetComponent<SpriteRenderer>().color.a > 0.0f)
            {
                Color guidStates = GuideHand.GetComponent<SpriteRenderer>().color;
                guidStates.a = 0.0f;
                GuideHand.GetComponent<SpriteRenderer>().color = guidStates;
            }
            SetMatDisappear();
            StartCoroutine(ShowRewardText());
            
            
            // Four coin start positions: the role itself plus offsets of (+1,+1), (-0.5,-0.5) and
            // (+0.8,+0.8) in x and y; the temporary GameObjects are destroyed right after
            // OnCoinPickupClick.
            Vector3[] storerPosition =  new Vector3[4] ;
            Transform[] storerTransform = new Transform[4];
            Transform tf1 = new GameObject().transform;
            storerPosition[0] = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z);
            storerTransform[0] = tf1;
            Transform tf2 = new GameObject().transform;
            tf2.position = new Vector3(this.gameObject.transform.position.x + 1.0f, this.gameObject.transform.position.y + 1.0f, this.gameObject.transform.position.z);
            storerPosition[1] = tf2.position;
            storerTransform[1] = tf2;
            Transform tf3 = new GameObject().transform;
            tf3.position = new Vector3(this.gameObject.transform.position.x - 0.5f, this.gameObject.transform.position.y - 0.5f,this.gameObject.transform.position.z);
            storerPosition[2] = tf3.position;
            storerTransform[2] = tf3;
            Transform tf4 = new GameObject().transform;
            tf4.position = new Vector3(this.gameObject.transform.position.x + 0.8f, this.gameObject.transform.position.y + 0.8f,this.gameObject.transform.position.z);
            storerPosition[3] = tf4.position;
            storerTransform[3] = tf4;
            _mainUI.OnCoinPickupClick(new Vector2(0, 0),storerPosition);
            for (int i = 0; i < storerPosition.Length; i++)
            {
                Destroy(storerTransform[i].gameObject);
            }
            //分发奖励，完成任务需求任务值为1
            EventCenter.FinishMission(collectTGP);
            // Resets the target and flags before InitData; InitData stops the old CheckArrive when
            // it reserves a new point.
            _aiTarget.target = null;
            isFromSlowDown = false;
            currentRoleState = TinyGameRoleState.idle;
            InitData(_currentEventType, _prefabName);
        }
    }

    /// <summary>
    /// Looks up the reward for MissionType at the player's level, floats a "+ N" text to local y 2
    /// while fading it over 1 second, then on the next frame adds N to the player's gold and
    /// refreshes the currency display.
    /// </summary>
    IEnumerator ShowRewardText()
    {
        BaseEmployeMapMissionDAO  memDAO = BaseEmployeMapMissionDataTool.Instance.FindMissionByTypeAndLevel(MissionType,TimeManageController.Instance.CurrentUserData.user_level);
        CoinTxt.gameObject.SetActive(true);
        CoinTxt.text = "+ " + memDAO.reward_num;
        var s = DOTween.Sequence();
        s.Append(CoinTxt.transform.DOLocalMoveY(2f, 1f));
        s.Insert(0, CoinTxt.DOFade(0f, 1f));
        s.AppendCallback(OnCoinTxtAnimOver);

        yield return null;
        
        TimeManageController.Instance.CurrentUserData.user_gold += memDAO.reward_num;
        _mainUI.RefreshCurrency();
    }

    /// <summary>
    /// Runs when the tween ends: restores alpha to 1 so the next fade starts opaque, then hides the
    /// text.
    /// </summary>
    private void OnCoinTxtAnimOver()
    {
        CoinTxt.color = new Color(CoinTxt.color.r,CoinTxt.color.g, CoinTxt.color.b, 1f);
        CoinTxt.gameObject.SetActive(false);
    }

    #region 玩家触发状态

    /// <summary>
    /// Fills the countdown over DoActionTime, then plays the coin pickup from four points and pays
    /// the reward; it runs alongside CheckArrive's equal wait, which finishes the mission.
    /// </summary>
    IEnumerator DoActionCountDown()
    {
        float startTime = Time.time;
        float endTime = startTime + DoActionTime;
        float initialFloatValue = 1.0f;
        while (Time.time < endTime)
        {
            // InverseLerp gives the fraction of time passed; with DoActionTime 10, 4 seconds in it
            // gives 0.4, which is written to _TestCutoff.
            float currentFloatValue = Mathf.InverseLerp(startTime, endTime, Time.time);
            Countdown.material.SetFloat("_TestCutoff", currentFloatValue * initialFloatValue);
            yield return null;
        }
        SetMatDisappear();
        Vector3[] storerPosition =  new Vector3[4] ;
        Transform[] storerTransform = new Transform[4];
        Transform tf1 = new GameObject().transform;
        storerPosition[0] = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z);
        storerTransform[0] = tf1;
        Transform tf2 = new GameObject().transform;
        tf2.position = new Vector3(this.gameObject.transform.position.x + 1.0f, this.gameObject.transform.position.y + 1.0f, this.gameObject.transform.position.z);
        storerPosition[1] = tf2.position;
        storerTransform[1] = tf2;
        Transform tf3 = new GameObject().transform;
        tf3.position = new Vector3(this.gameObject.transform.position.x - 0.5f, this.gameObject.transform.position.y - 0.5f,this.gameObject.transform.position.z);
        storerPosition[2] = tf3.position;
        storerTransform[2] = tf3;
        Transform tf4 = new GameObject().transform;
        tf4.position = new Vector3(this.gameObject.transform.position.x + 0.8f, this.gameObject.transform.position.y + 0.8f,this.gameObject.transform.position.z);
        storerPosition[3] = tf4.position;
        storerTransform[3] = tf4;
        _mainUI.OnCoinPickupClick(new Vector2(0, 0),storerPosition);
        for (int i = 0; i < storerPosition.Length; i++)
        {
            Destroy(storerTransform[i].gameObject);
        }

        StartCoroutine(ShowRewardText());
    }
    /// <summary>
    /// Parent for task and slowdown prefabs; its children are destroyed whenever a task or slowdown
    /// ends.
    /// </summary>
    private GameObject BirthPoint;
    /// <summary>
    /// Last prefab spawned under BirthPoint; the clearing loops run only while it still exists,
    /// because a destroyed Unity object compares equal to null.
    /// </summary>
    private GameObject doActionObj;
    /// <summary>
    /// Hint sprite shown by setting its alpha to 1 on a 3-in-10 roll and hidden by setting alpha to
    /// 0.
    /// </summary>
    private GameObject GuideHand;
    /// <summary>
    /// Fills the countdown over SlowDownTime, then removes the slow prefab and guide hand, restores
    /// DefSpeed and sets running, unless a click or arrival at the point stops it first.
    /// </summary>
    IEnumerator SpeedSlowDown()
    {
        float startTime = Time.time;
        float endTime = startTime + SlowDownTime;
        float initialFloatValue = 1.0f;
        while (Time.time < endTime)
        {
            float currentFloatValue = Mathf.InverseLerp(startTime, endTime, Time.time);
            Countdown.material.SetFloat("_TestCutoff", currentFloatValue * initialFloatValue);
            yield return null;
        }
        SetMatDisappear();
        if (doActionObj != null)
        {
            for (int i = 0, imax = BirthPoint.transform.childCount; i < imax; i++)
            {
                Destroy(BirthPoint.transform.GetChild(i).gameObject);
            }
        }

        if (GuideHand.GetComponent<SpriteRenderer>().color.a > 0.0f)
        {
            Color guidStates = GuideHand.GetComponent<SpriteRenderer>().color;
            guidStates.a = 0.0f;
            GuideHand.GetComponent<SpriteRenderer>().color = guidStates;
        }
        _ai.maxSpeed = DefSpeed;
        isFromSlowDown = false;
        currentRoleState = TinyGameRoleState.running;
    }
    /// <summary>
    /// Sets _TestCutoff to 1, the value both countdowns end on, so a cancelled or finished
    /// countdown leaves the indicator as it looks at the end.
    /// </summary>
    private void SetMatDisappear()
    {
        Countdown.material.SetFloat("_TestCutoff", 1.0f);
    }

    /// <summary>
    /// 角色状态改变，根据状态做出改变
    /// </summary>
    public void OnRoleStateChange()
    {
        // Called after currentRoleState is set. Idle starts nothing, and running only cancels a
        // slowdown countdown.
        if (currentRoleState == TinyGameRoleState.running)
        {
            if (SpeedSlowDownCoroutine != null)
            {
                StopCoroutine(SpeedSlowDownCoroutine);
            }
            SetMatDisappear();
        }
        // On arrival at a task, cancels any slowdown, restores DefSpeed, clears isSlowDown so the
        // next trip can roll again, zeroes runningTime and starts the work countdown.
        if (currentRoleState == TinyGameRoleState.doAction)
        {
            if (SpeedSlowDownCoroutine != null)
            {
                StopCoroutine(SpeedSlowDownCoroutine);
            }

            SetMatDisappear();
            isSlowDown = false;
            _ai.maxSpeed = DefSpeed;
            runningTime = 0.0f;
            skeleton.AnimationName = "Idle_F_01";
            DoActionCoroutine = StartCoroutine(DoActionCountDown());
        }
        // Slowdown starts its countdown, spawns the slow prefab under BirthPoint, shows the guide
        // hand on a 3-in-10 roll and drops speed to SlowDownSpeed.
        if (currentRoleState == TinyGameRoleState.slowdown)
        {
            runningTime = 0.0f;
            SpeedSlowDownCoroutine = StartCoroutine(SpeedSlowDown());
            doActionObj =  GameObject.Instantiate(Resources.Load<GameObject>(GuiSuPath));
            doActionObj.transform.SetParent(BirthPoint.transform, false);
            // Integer Range(0, 10) yields 0 to 9, so with GuideVisableNum 3 the hand shows for 0,
            // 1 or 2: a 30% chance.
            int randomInt = UnityEngine.Random.Range(0, 10);
            if (randomInt < GuideVisableNum)
            {
                Color guidStates = GuideHand.GetComponent<SpriteRenderer>().color;
                guidStates.a = 1.0f;
                GuideHand.GetComponent<SpriteRenderer>().color = guidStates;
            }
            _ai.maxSpeed = SlowDownSpeed;
        }
    }

    #endregion
    
    /// <summary>
    /// Waits 3 seconds, then calls InitData again while RestartCount is at most 100.
    /// </summary>
    IEnumerator RestartSearchEvent()
    {
        yield return new WaitForSeconds(3f);
        if (RestartCount <= 100)
        {
            InitData(_currentEventType, _prefabName);
        }
    }

    IEnumerator CheckGoHome()
    {
        // Yielding the target only waits one frame, since Unity treats an unrecognised yield value
        // like null; the loop then polls for arrival before the role is destroyed.
        yield return _aiTarget.target;
        while (!_ai.reachedDestination)
        {
            yield return null;
        }
        // 到达房子移除角色
        Debug.Log("到家！自杀！");
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Targets the reserved point, waits for arrival, switches to doAction, and spawns the point's
    /// task prefab from MapFixPerfab/ plus its prefabName. It then waits DoActionTime, finishes the
    /// mission, cleans up and calls InitData for the next point.
    /// </summary>
    IEnumerator CheckArrive()
    {
        
        _aiTarget.target = collectTGP.gameObject.transform;
        yield return _aiTarget.target;
        while (!_ai.reachedDestination)
        {
           
            yield return null;
        }
        currentRoleState = TinyGameRoleState.doAction;
        OnRoleStateChange();
        // 此处播放任务表演
        doActionObj =  GameObject.Instantiate(Resources.Load<GameObject>(EventAnimaPath+collectTGP.prefabName));
        doActionObj.transform.SetParent(BirthPoint.transform, false);
        int randomInt = UnityEngine.Random.Range(0, 10);
        if (randomInt < GuideVisableNum)
        {
            Color guidStates = GuideHand.GetComponent<SpriteRenderer>().color;
            guidStates.a = 1.0f;
            GuideHand.GetComponent<SpriteRenderer>().color = guidStates;
        }
        // During this wait a click can end the task itself, and InitData stops this coroutine once
        // it reserves a new point.
        yield return new WaitForSeconds(DoActionTime);
        
        //分发奖励，完成任务需求任务值为1
        EventCenter.FinishMission(collectTGP);
        if (doActionObj != null)
        {
            for (int i = 0, imax = BirthPoint.transform.childCount; i < imax; i++)
            {
                Destroy(BirthPoint.transform.GetChild(i).gameObject);
            }
        }
        if (GuideHand.GetComponent<SpriteRenderer>().color.a > 0.0f)
        {
            Color guidStates = GuideHand.GetComponent<SpriteRenderer>().color;
            guidStates.a = 0.0f;
            GuideHand.GetComponent<SpriteRenderer>().color = guidStates;
        }
        _aiTarget.target = null;
        isFromSlowDown = false;
        currentRoleState = TinyGameRoleState.idle;
        InitData(_currentEventType, _prefabName);
    }
    
    #region 方向控制

    /// <summary>
    /// False only after a failed search; Update then plays Idle_F_02 once when the role stops, and
    /// sets it back to true.
    /// </summary>
    private bool needIdle =true;
    private void Update()
    {
        // 计算角色的朝向
        Vector3 dir = _ai.desiredVelocity.normalized;
        // An angle of 90 degrees or less to transform.up means the path heads up the screen, shown
        // with a back-view clip, while one to -up means heading down with a front view; at exactly
        // 90 the up branch wins.
        float angleUP = Vector3.Angle(dir, transform.up);
        float angleDown = Vector3.Angle(dir, -transform.up);
        // 判断当前角色状态为正在跑步
        if (_ai.velocity.sqrMagnitude > 0.01f && currentRoleState != TinyGameRoleState.running && !hasRunningStateBeenHandled)
        {
            // Moving faster than 0.1 units/s (squared speed above 0.01) sets running once per
            // mission cycle, and hasRunningStateBeenHandled keeps it from overriding a later
            // slowdown or doAction.
            currentRoleState = TinyGameRoleState.running;
            hasRunningStateBeenHandled = true;
        }
        // 判断当前角色状态为停止，如果速度绝对值小于0.01则视为当前角色处于停止状态
        if (_ai.velocity.sqrMagnitude < 0.01f)
        {
            // When standing still, the role switches to idle with Idle_F_02 only after a failed
            // search, and doAction keeps its state; the early return skips run-time counting and
            // clip choice.
            if (needIdle == false)
            {
                if (currentRoleState != TinyGameRoleState.doAction)
                {
                    skeleton.AnimationName = "Idle_F_02";
                    currentRoleState = TinyGameRoleState.idle;
                    needIdle = true;
                    hasRunningStateBeenHandled = false;
                }
            }
            return;
        }
        else
        {
            // Only moving frames count toward the 2-second slowdown threshold.
            runningTime += Time.deltaTime;
            if (runningTime > 2f && !isSlowDown)// 获取是否开启小龟速
            {
                // A 30% chance, since Range(0,10) must fall below 3; isSlowDown is set either way,
                // so each trip rolls once.
                if (UnityEngine.Random.Range(0, 10) < 3)
                {
                    currentRoleState = TinyGameRoleState.slowdown;
                    OnRoleStateChange();
                }
                isSlowDown = true;
            }

            // Running, not after a clicked slowdown: Walk_B when heading up, Walk_F when heading
            // down.
            if (angleUP <= 90f && currentRoleState == TinyGameRoleState.running && !isFromSlowDown)
            {
                skeleton.AnimationName = "Walk_B";
                isOnFront = false;
            }
            else if (angleDown <= 90f && currentRoleState == TinyGameRoleState.running && !isFromSlowDown)
            {
                skeleton.AnimationName = "Walk_F";
                isOnFront = true;
            }        // 判断当前角色状态为正在跑步的小乌龟
            // A natural slowdown picks the turtle clips by direction.
            if (angleUP <= 90f && currentRoleState == TinyGameRoleState.slowdown && !isFromSlowDown)
            {
                skeleton.AnimationName = "TurtleWalk_B";
                isOnFront = false;
            }
            else if (angleDown <= 90f && currentRoleState == TinyGameRoleState.slowdown && !isFromSlowDown)
            {
                skeleton.AnimationName = "TurtleWalk_F";
                isOnFront = true;
            }
            // A slowdown cut short by a click or by HeadingOut runs with Comic_Run_F in both
            // directions and counts as front-facing.
            if (angleUP <= 90f && currentRoleState == TinyGameRoleState.slowdown && isFromSlowDown)
            {
                skeleton.AnimationName = "Comic_Run_F";
                isOnFront = true;
            }
            else if (angleDown <= 90f && currentRoleState == TinyGameRoleState.slowdown && isFromSlowDown)
            {
                skeleton.AnimationName = "Comic_Run_F";
                isOnFront = true;
            }
            // The sign of the x component picks the flip, and front and back clips mirror opposite
            // ways: heading right sets ScaleX to -1 in a front clip and 1 in a back clip. Zero x
            // leaves the flip unchanged.
            float moveDirection = Vector3.Dot(dir, Vector3.right);
            if (moveDirection > 0 && isOnFront)
            {
                FlipX(true);
            }
            else if (moveDirection > 0 && !isOnFront)
            {
                FlipX(false);
            }
            else if (moveDirection < 0 && isOnFront)
            {
                FlipX(false);
            }
            else if (moveDirection < 0 && !isOnFront)
            {
                FlipX(true);
            }
        }
    }

    #endregion
    

    /// <summary>
    /// True after a clicked slowdown or HeadingOut; it selects Comic_Run_F and holds the walk clips
    /// off until the next task ends.
    /// </summary>
    private bool isFromSlowDown;
    private MainUIWnd _mainUI;
    /// <summary>
    /// Resource folder prefixed to a point's prefabName in CheckArrive; GuiSuPath is the slowdown
    /// prefab loaded in OnRoleStateChange.
    /// </summary>
    private const string EventAnimaPath = "MapFixPerfab/" ;
    private const string GuiSuPath = "MapFixPerfab/MapFixSlow2";
    public void FlipX(bool flip)
    {
        skeleton.Skeleton.ScaleX = flip ? -1 : 1;
    }

    private TextMeshPro CoinTxt;
    /// <summary>
    /// Out of 10 on the guide-hand roll, so 3 means 30%.
    /// </summary>
    private int GuideVisableNum = 3;
    #region 携程

    /// <summary>
    /// Handles kept so that the matching StopCoroutine calls can cancel a countdown or the walk.
    /// </summary>
    private Coroutine DoActionCoroutine;
    private Coroutine SpeedSlowDownCoroutine;
    private Coroutine CheckArriveCoroutine;
    private Coroutine RestartSearchEventCoroutine;
    private bool isOnFront = false;
    /// <summary>
    /// Set in InitData from the event type; stays 0 until one of the five types is given.
    /// </summary>
    private int MissionType;
    #endregion
}

/// <summary>
/// Role states: idle while waiting for a point, running along the path, slowdown in the slow phase
/// or a clicked exit, and doAction while working at a point.
/// </summary>
public enum TinyGameRoleState
{
    idle,
    running,
    slowdown,
    doAction,
}
