using LightGameSDK.Ad;
using Pathfinding;
using UnityEngine;

/// <summary>
/// The scene that the game's scripts find by name and tag, as the Unity scene holds it. The
/// prefabs stay blank placeholders; the start tells the stand-in which prefab carries which tag,
/// and gives each placeholder, once, what its prefab holds and no code adds. Positions are
/// placeholders, far enough apart that taps don't overlap.
/// </summary>
public static class GameScene
{
    public static MainUIStarter Build()
    {
        StandIn.TagPrefab("UIPrefab/MainUIWnd", "MainUIOnly");
        StandIn.TagPrefab("UIPrefab/EventDispatchWnd", "PaiQianUIOnly");
        StandIn.TagPrefab("GameWorldPrefabs/CommunityPrefab/Comm001", "BigMap");
        GameObject camera = new GameObject("Main Camera");
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0, 0, -10);

        GameObject globalGameTime = new GameObject("GlobalGameTime");
        globalGameTime.tag = "GlobalGameTime";
        globalGameTime.AddComponent<InternetTimeHelper>();

        new GameObject("CommunityMap");
        new GameObject("EventCenter").tag = "EventCenter";
        new GameObject("CountdownTimer").AddComponent<CountdownTimer>();

        // Canvas3 is the top layer: the opening loading panel goes there and the main window
        // removes it when it starts.
        string[] canvases = { "Canvas", "Canvas1", "Canvas2", "Canvas4", "Canvas3" };
        for (int i = 0; i < canvases.Length; i++)
        {
            GameObject canvas = new GameObject(canvases[i]);
            canvas.AddComponent<Canvas>().sortingOrder = i;
            if (canvases[i] == "Canvas")
            {
                // The full-screen panel under the UI that takes the taps on the map.
                new GameObject("SwipePanel").AddComponent<SwipeHandler>().transform.SetParent(canvas.transform, false);
            }
            if (canvases[i] == "Canvas4")
            {
                new GameObject("MessageBoxLayoutGroup").transform.SetParent(canvas.transform, false);
            }
        }

        // The main window prefab's scripts that no code adds: a cell for each resident of
        // village 1, and the hold-to-speed-up button on jiasubtn (asked for, the placeholder
        // makes each once).
        Transform mainUI = Resources.Load<GameObject>("UIPrefab/MainUIWnd").transform;
        for (int i = 1; i <= 6; i++)
        {
            mainUI.Find("juminpanel/CitizenContentPanel/community_1/citizen_" + i).gameObject.GetComponent<PointCitizenCell>();
        }
        mainUI.Find("jiasubtn").gameObject.GetComponent<TimeSpeedUpButton>();
        // The three seats of each department, and the staff list's empty-slot and unlock cells.
        foreach (string department in new[] { "DepartmentCell", "DepartmentCell_1" })
        {
            for (int i = 0; i < 3; i++)
            {
                mainUI.Find("Department_panel/MenuBase/Image_BaseSheshiColorMask/Content/" + department + "/RoomGroup/PositionList/Position_Btn_Cell" + (i == 0 ? "" : "_" + i)).gameObject.GetComponent<DepartmentChoseEmoployeCell>();
            }
        }
        Resources.Load<GameObject>("UIPrefab/ScrollCell/zhaopinCell").GetComponent<ZhaoPinScrollCell>();
        Resources.Load<GameObject>("UIPrefab/ScrollCell/likejiesuoCell").GetComponent<JiesuoscrollCell>();
        // The hiring window's free refresh starts hidden; the code shows it once a day.
        Resources.Load<GameObject>("UIPrefab/HireComployeWnd").transform.Find("refreshbtn_free").gameObject.SetActive(false);
        // The map's root script, its collider that a drag presses, and the employees' spawn point.
        GameObject map = Resources.Load<GameObject>("GameWorldPrefabs/CommunityPrefab/Comm001");
        map.GetComponent<Community1Controller>();
        map.GetComponent<PolygonCollider2D>().points = new[] { new Vector2(-20, -20), new Vector2(20, -20), new Vector2(20, 20), new Vector2(-20, 20) };
        map.transform.Find("bornpoint");
        // Buildings 1..7 of village 1, in order (each one's Start needs the one before it): the
        // coin group first (child 0), the hit boxes, the coin colliders, and the unlock mask that
        // each building has while it is locked.
        for (int n = 1; n <= 7; n++)
        {
            Transform building = Place(map.transform, "map_1_" + n, 4f * (n - 4), 2, false);
            building.tag = "map_1_" + n;
            for (int c = 1; c <= 3; c++)
            {
                Place(building, "coinGroup/coin" + c, c - 2, 1, false).gameObject.SetActive(false);
            }
            Place(building, "build_hitbox", 0, 0, true);
            Place(building, "build_hitbox_ToUIPage", 0, 0, true);
            Place(building, "clinleft", -1, 1, true);
            Place(building, "coinright", 1, 1, true);
            Place(building, "coinbottom", 0, -1, true);
            UnLockBuildMaskController mask = building.Find("UnLockMask").gameObject.GetComponent<UnLockBuildMaskController>();
            mask.BuildId = n;
            Place(building, "UnLockMask/mask/unlock_hitbox", 0, 1.2f, true).gameObject.GetComponent<UnLockMaskHandler>().unlockmaskController = mask;
            ProductionUnitClickHandler handler = building.gameObject.GetComponent<ProductionUnitClickHandler>();
            handler.communit_Id = 1;
            handler.commmunit_build_num = n;
        }
        // Two collect points for each department of the database (1 cleaning, 3 fixing), their
        // markers (child 0) hidden until the event center opens them.
        string[] points = { "CollectPoint_clean", "CollectPoint_clean_1", "CollectPoint_fix", "CollectPoint_fix_1" };
        for (int i = 0; i < points.Length; i++)
        {
            Transform point = Place(map.transform, points[i], i % 2 == 0 ? 10 : -10, i < 2 ? -3 : -6, false);
            point.tag = "CollectPoint";
            point.GetChild(0).gameObject.SetActive(false);
            CollectTinyGamePoint collect = point.gameObject.GetComponent<CollectTinyGamePoint>();
            collect.pointEventType = i < 2 ? TinyGameEventType.cleaning : TinyGameEventType.fixing;
            collect.prefabName = i < 2 ? "MapFixClean" : "MapFixRepair";
        }
        // The emergency citizens' spawn point (base_plot_category.opening_anim) and hit box.
        Place(map.transform, "bg_02/EmergencyPoint/point_1", 0, -9, false);
        Place(Resources.Load<GameObject>("GameWorldPrefabs/CommunityPrefab/CitizenRolePrefab/Role_ZhaoXiaohu").transform, "citizen_role", 0, 0, true);
        // The employee prefab: its Spine child first, the walking scripts and its tap box.
        GameObject employee = Resources.Load<GameObject>("SpineAssets/TinyGameEmployeModel");
        employee.transform.Find("Spine");
        employee.GetComponent<AIPath>().maxSpeed = 2.5f;
        employee.GetComponent<AIDestinationSetter>();
        Place(employee.transform, "TinyGameHitBox", 0, 0, true);
        employee.GetComponent<CitizenTinyGameRole>();
        // The clue point of each review role that base_review_plot gives a high point.
        foreach (string role in new[] { "Role_WangDaye", "Role_ZhaoXiaohu" })
        {
            Transform point = Place(Resources.Load<GameObject>("ReviewModel/" + role).transform, "high_point_1", 3, 2, false);
            GameObject button = point.Find("hlp_btn").gameObject;
            button.GetComponent<PolygonCollider2DRaycaster>();
            button.GetComponent<HighLightBtnController>();
            point.gameObject.GetComponent<HighLightPointModel>();
        }

        GameObject controller = new GameObject("UIController");
        controller.AddComponent<LightGameRewardAd>();
        MainUIStarter starter = controller.AddComponent<MainUIStarter>();
        // The scene's SDK object reports its init to MainUIStarter.
        ByteDance.Union.LGSDKCore.Init(starter.OnSdkInitCallback, starter.OnCoreInitFail);
        return starter;
    }

    /// <summary>A placeholder's child at a local position; a tappable one has a 2D collider.</summary>
    static Transform Place(Transform parent, string path, float x, float y, bool tappable)
    {
        Transform child = parent.Find(path);
        child.localPosition = new Vector3(x, y, 0);
        if (tappable)
        {
            child.gameObject.GetComponent<PolygonCollider2D>();
        }
        return child;
    }
}
