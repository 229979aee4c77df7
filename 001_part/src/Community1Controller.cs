/*
 * Builds the community map and lets the player drag the main camera across it. On start it reads
 * the government level string and uses its final digit to replace the map's second child with a
 * prefab loaded asynchronously from Resources. It then registers itself with TimeManageController,
 * subscribes to its time events and asks the main UI to place roles. OnMapClick, called by the
 * pointer handlers, records the touch and camera start; Update then eases the camera toward the
 * dragged position each frame until the left button is released.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static UnityEngine.CullingGroup;

public class Community1Controller : MonoBehaviour
{
    string RolePath = "GameWorldPrefabs/CommunityPrefab/WayPathGroup2";
    string EmergencyRolePath = "GameWorldPrefabs/CommunityPrefab/CitizenRolePrefab/";
    public List<GameObject> emergencyRoleList = new List<GameObject>();
    private GameObject _MainBGGroup;
    GameObject _house1;
    GameObject _house2;
    GameObject _house3;
    private GameObject MapObj;
    private GameObject mainCamera;
    private Vector3 _startTouchPos;
    private Vector3 _startPos;
    public bool _isSliding;

    /// <summary>
    /// Used as a Lerp factor times deltaTime: at 60 fps, 43/60 ≈ 0.72, so the camera covers about
    /// 72% of the remaining gap each frame; below about 43 fps the factor reaches 1 and the camera
    /// snaps to the target.
    /// </summary>
    float smoothSpeed = 43f; // 控制平滑程度的参数
    float smoothTime = 0.05f; // 控制平滑的时间
    Vector3 velocity = Vector3.zero;

    private MainUIWnd _mainUI;

    public GameObject bornpoint;

    void Start()
    {
        _MainBGGroup = this.gameObject;
        mainCamera = GameObject.Find("Main Camera");
        MapObj = _MainBGGroup.transform.Find("bg_02").gameObject;
        bornpoint = GameObject.Find("bornpoint");
        // 根据政府等级变化地图
        string LvStr = SingleInstance<UserProductionunitDataTool>.Instance.CheckGovermentLv();
        // 取字符的最后一位
        int lastDigit = LvStr[LvStr.Length - 1] - '0';
        if (lastDigit==2)
        {
            // Child index 1 of bg_02 is the map layer being swapped out; LoadMapBase later parents
            // the loaded prefab under bg_02 in its place.
            Destroy(MapObj.transform.GetChild(1).gameObject);
            StartCoroutine(LoadMapBase("Map02"));
        }
        if (lastDigit == 3)
        {
            Destroy(MapObj.transform.GetChild(1).gameObject);
            StartCoroutine(LoadMapBase("Map03"));
        }
        if (lastDigit == 4)
        {
            Destroy(MapObj.transform.GetChild(1).gameObject);
            StartCoroutine(LoadMapBase("Map04"));
        }

        if (SingleInstance<UserRookieGuideDataTool>.Instance.CheckOnMainUI())
        {
            mainCamera.transform.position = new Vector3(0f, -0.75f, -10);
        }  

        _mainUI = GameObject.FindGameObjectWithTag("MainUIOnly").GetComponent<MainUIWnd>();
        TimeManageController.Instance.GetCommOBJ(this.gameObject);

        TimeManageController.Instance.onTimeStateChange += Instance_onTimeStateChange;
        _mainUI.InitRoleOnMap();
    }

    public void ClearAllMapPerson()
    {
        // Destroy is deferred to the end of the frame, so childCount stays fixed during the loop
        // and every child is removed.
        for(int i=0;i< bornpoint.transform.childCount;i++)
        {
            Destroy(bornpoint.transform.GetChild(i).gameObject);
        }
    }

    private void Instance_onTimeStateChange(GameTimeState gameTimeState, double _curHour, double _curMin, int _endDay)
    {
        // Only logs, and only for the day-end state at or past hour 17.99.
        if (gameTimeState == GameTimeState.OnDayEnd && _curHour >= 17.99)
        {
            Debug.Log("day end");
        }
    }

    /// <summary>
    /// Repeats Start's level check so the map can be swapped later; it is a coroutine, so the
    /// caller must run it with StartCoroutine.
    /// </summary>
    public IEnumerator ChangeMapRoad()
    {
        // 根据政府等级变化地图
        string LvStr = SingleInstance<UserProductionunitDataTool>.Instance.CheckGovermentLv();
        // 取字符的最后一位
        int lastDigit = LvStr[LvStr.Length - 1] - '0';
        if (lastDigit == 2)
        {
            Destroy(MapObj.transform.GetChild(1).gameObject);
            StartCoroutine(LoadMapBase("Map02"));
        }
        if (lastDigit == 3)
        {
            Destroy(MapObj.transform.GetChild(1).gameObject);
            StartCoroutine(LoadMapBase("Map03"));
        }
        if (lastDigit == 4)
        {
            Destroy(MapObj.transform.GetChild(1).gameObject);
            StartCoroutine(LoadMapBase("Map04"));
        }
        yield return null;
    }



    IEnumerator LoadMapBase(string _mapNmae)
    {
        ResourceRequest rr = Resources.LoadAsync("MapPrefab/" + _mapNmae); // 异步加载指定路径下的资源
        yield return rr;
        GameObject gameObject = Instantiate(rr.asset as GameObject);
        // Passing false keeps the prefab's own local position, so it lands relative to bg_02
        // instead of keeping its world placement.
        gameObject.transform.SetParent(MapObj.transform, false);
    }


    public void CreateEmergencyRole(string _name, string _spawn, string _eventId)
    {
        string path = EmergencyRolePath + _name;
        // Does nothing before Start has set MapObj.
        if (MapObj != null)
        {
            GameObject obj = Instantiate(Resources.Load<GameObject>(path));
            Transform pointObj = MapObj.transform.Find("EmergencyPoint/" + _spawn);
            obj.transform.SetParent(pointObj);
            // Parenting to the named EmergencyPoint child and zeroing the local position puts the
            // role exactly on that spawn point.
            obj.transform.localPosition = Vector3.zero;
            obj.GetComponent<CitizenRoleHandler>().InitData(_eventId,obj.transform);
            emergencyRoleList.Add(obj);

        }
    }

    public void OnMapClick()
    {
        _startTouchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        _startPos = mainCamera.transform.position;
        _isSliding = true;

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            _isSliding = false;
        }
        if (_isSliding)
        {
            // ScreenToWorldPoint shifts as the camera moves, so the camera's displacement since
            // the press is removed to get the pure finger movement. Example: press at world (0,0)
            // with the camera at (0,0), drag one unit right, giving (1,0) and a target camera of
            // (-1,0); once the camera is there, the same screen point maps to (0,0), and adding
            // back the (-1,0) displacement gives (1,0) again, so the target stays stable.
            Vector3 t_swipeVec = Camera.main.ScreenToWorldPoint(Input.mousePosition) - (Camera.main.transform.position - _startPos) - _startTouchPos;

            // Negating moves the camera opposite to the finger, so the map appears to follow the
            // finger.
            t_swipeVec.x = -t_swipeVec.x;
            t_swipeVec.y = -t_swipeVec.y;
            Vector3 temppos = _startPos + new Vector3(t_swipeVec.x, t_swipeVec.y, 0);
            // Clamps the camera inside the map's bounds.
            temppos.x = Mathf.Clamp(temppos.x, -5.4f, 4.14f);
            temppos.y = Mathf.Clamp(temppos.y, -4.59f, 4.0061f);
            temppos.z = mainCamera.transform.position.z;
            // 使用 Lerp 实现摄像机跟随目标平滑移动
            mainCamera.transform.position = Vector3.Lerp(mainCamera.transform.position, temppos, Time.deltaTime * smoothSpeed);
        }  
    }
}
