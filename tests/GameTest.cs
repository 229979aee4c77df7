using System;
using System.IO;
using Mono.Data.Sqlite;
using UnityEngine;
using Xunit;

// The game's state is static, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh game for each test: the stand-in scene as the start builds it, over a save folder of
/// its own. Start() runs to the login window; Login() presses LoginBtn.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string Save = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        StandIn.Reset(Save, Path.Combine(AppContext.BaseDirectory, "StreamingAssets"));
        StandIn.Seed(1);
    }

    public void Dispose()
    {
        StandIn.Reset(Save, Save);
        SqliteConnection.ClearAllPools();
        try { Directory.Delete(Save, true); } catch (IOException) { }
    }

    /// <summary>The start, once: the scene, then a second of frames (the database copy and the login window).</summary>
    protected void Start()
    {
        if (GameObject.Find("UIController") != null)
        {
            return;
        }
        GameScene.Build();
        StandIn.RunFor(1f);
    }

    /// <summary>The start and LoginBtn; with guideDone the rookie guide is marked over first.</summary>
    protected void Login(bool guideDone = true)
    {
        Start();
        if (guideDone)
        {
            Sql("update user_rookie_guide set process = 28 where id = 1");
        }
        Click("LoginBtn");
    }

    protected static GameObject Find(string nameOrPath) => StandIn.FindAny(nameOrPath);

    protected static int Gold => TimeManageController.Instance.CurrentUserData.user_gold;

    /// <summary>A tap on the map where that object is, through the SwipeHandler panel.</summary>
    protected static void TapOnMap(GameObject target) =>
        StandIn.Tap(Find("Canvas/SwipePanel"), Camera.main.WorldToScreenPoint(target.transform.position));

    protected static void Click(string nameOrPath)
    {
        GameObject target = Find(nameOrPath);
        Assert.True(target != null, "no active object " + nameOrPath);
        StandIn.Click(target);
        StandIn.RunFor(0.5f);
    }

    /// <summary>The text of a Text, TMP text or InputField on that object (looked up without adding one).</summary>
    protected static string Text(string nameOrPath)
    {
        GameObject target = Find(nameOrPath);
        Assert.True(target != null, "no active object " + nameOrPath);
        foreach (Component c in target.GetComponentsInChildren<Component>())
        {
            if (c.gameObject != target) continue;
            if (c is UnityEngine.UI.InputField field) return field.text;
            if (c is UnityEngine.UI.Text label) return label.text;
            if (c is TMPro.TMP_Text tmp) return tmp.text;
        }
        return null;
    }

    /// <summary>Runs SQL on the game's own database file; returns the first column of the first row.</summary>
    protected object Sql(string sql)
    {
        using (var connection = new SqliteConnection("URI=file:" + Path.Combine(Save, "baoan.db")))
        {
            connection.Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }
    }

    protected long SqlInt(string sql) => Convert.ToInt64(Sql(sql));
}
