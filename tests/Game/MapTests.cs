using UnityEngine;
using Xunit;

/// <summary>
/// The map and its buildings (jobs J4-J9). The map prefab's content is placed as the map holds
/// it: building n of village 1 tagged map_1_n with its ProductionUnitClickHandler, hit boxes, coin
/// colliders and coin group, a locked building with its unlock mask; taps go through the
/// SwipeHandler panel.
/// </summary>
public class MapTests : GameTest
{
    static Vector3 Spot(int building) => new Vector3(4f * (building - 4), 0, 0);

    static GameObject Child(GameObject parent, string name, Vector3 offset)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        child.transform.position = parent.transform.position + offset;
        return child;
    }

    /// <summary>Login past the guide, then the map's buildings 1..7 in order, as Comm001 holds them.</summary>
    protected void LoginWithMap(bool guideDone = true)
    {
        Login(guideDone);
        GameObject map = Find("Comm001(Clone)");
        map.AddComponent<PolygonCollider2D>().points = new[] { new Vector2(-20, -20), new Vector2(20, -20), new Vector2(20, 20), new Vector2(-20, 20) };
        map.AddComponent<Community1Controller>();
        for (int n = 1; n <= 7; n++)
        {
            var building = Child(map, "map_1_" + n, Spot(n));
            building.tag = "map_1_" + n;
            var coins = Child(building, "coinGroup", Vector3.zero);
            for (int c = 0; c < 3; c++) Child(coins, "coin", new Vector3(c - 1, 1, 0)).SetActive(false);
            Child(building, "build_hitbox", Vector3.zero).AddComponent<PolygonCollider2D>();
            Child(building, "build_hitbox_ToUIPage", Vector3.zero).AddComponent<PolygonCollider2D>();
            Child(building, "clinleft", new Vector3(-1, 1, 0)).AddComponent<PolygonCollider2D>();
            Child(building, "coinright", new Vector3(1, 1, 0)).AddComponent<PolygonCollider2D>();
            Child(building, "coinbottom", new Vector3(0, -1, 0)).AddComponent<PolygonCollider2D>();
            var mask = Child(building, "UnLockMask", Vector3.zero);
            mask.AddComponent<UnLockBuildMaskController>().BuildId = n;
            var hitbox = Child(Child(mask, "mask", Vector3.zero), "unlock_hitbox", new Vector3(0, 1.2f, 0));
            hitbox.AddComponent<PolygonCollider2D>();
            hitbox.AddComponent<UnLockMaskHandler>().unlockmaskController = mask.GetComponent<UnLockBuildMaskController>();
            var handler = building.AddComponent<ProductionUnitClickHandler>();
            handler.communit_Id = 1;
            handler.commmunit_build_num = n;
            handler.progressbar = Child(Child(building, "FixBarBase", Vector3.zero), "progressbar", Vector3.zero);
            handler.progressbar.AddComponent<SpriteRenderer>();
        }
        StandIn.RunFor(0.5f);
    }

    /// <summary>A tap on the map where that object is, through the SwipeHandler panel.</summary>
    protected static void TapOn(string nameOrPath)
    {
        GameObject target = Find(nameOrPath);
        Assert.True(target != null, "no active object " + nameOrPath);
        StandIn.Tap(Find("Canvas/SwipePanel"), Camera.main.WorldToScreenPoint(target.transform.position));
        StandIn.RunFor(0.5f);
    }

    static int Gold => TimeManageController.Instance.CurrentUserData.user_gold;

    [Fact]
    public void FacilitiesPanelUpgradesABuildingForItsPrice()
    {
        LoginWithMap();
        Click("OpenSheshi");
        StandIn.RunFor(1f);
        Click("buildcell(Clone)");
        Assert.Equal("1", Text("curLv"));
        Assert.Equal("2", Text("nextLv"));
        Assert.Equal("1/秒", Text("curIncome"));
        Assert.Equal("2/秒", Text("nextIncome"));
        Assert.Equal("300", Text("BuildLevelupBtn/Text_HireMoney"));

        Click("BuildLevelupBtn");

        Assert.Equal(200, Gold);
        Assert.Equal(2, SqlInt("select level from user_produtionunit where community_num = 1 and commmunity_build_num = 1"));
        Assert.Equal("2", Text("curLv"));
        Assert.Equal("等级2", Text("map_1_1/build_name/build_Level"));
        Assert.Equal("200", Text("CoinNum"));
    }
}
