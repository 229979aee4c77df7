using LightGameSDK.Ad;
using UnityEngine;

/// <summary>
/// The scene that the game's scripts find by name and tag, as the Unity scene holds it. The
/// prefabs stay blank placeholders; the start only tells the stand-in which prefab carries which
/// tag.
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
        // The map's root script and the employees' spawn point under it.
        GameObject map = Resources.Load<GameObject>("GameWorldPrefabs/CommunityPrefab/Comm001");
        map.GetComponent<Community1Controller>();
        map.transform.Find("bornpoint");

        GameObject controller = new GameObject("UIController");
        controller.AddComponent<LightGameRewardAd>();
        MainUIStarter starter = controller.AddComponent<MainUIStarter>();
        // The scene's SDK object reports its init to MainUIStarter.
        ByteDance.Union.LGSDKCore.Init(starter.OnSdkInitCallback, starter.OnCoreInitFail);
        return starter;
    }
}
