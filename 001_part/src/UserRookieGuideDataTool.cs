/*
 * Reads and advances rookie-guide progress in user_rookie_guide and fetches the matching step from
 * base_rookie_guide. Reads and updates open a new DatabaseManager per call inside using blocks,
 * while InitOneData, Insert and Delete use SQLiteHelper instead. Statements are built by string
 * formatting into the shared sql field.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class UserRookieGuideDataTool : SingleInstance<UserRookieGuideDataTool> {
    /// <summary>
    /// Holds the last statement built; each method overwrites it before use, and
    /// GetBaseRookieGuideData uses a local of the same name instead.
    /// </summary>
    private string sql = "";

    /// <summary>
    /// 是否引导到星海选择
    /// </summary>
    /// <returns></returns>
    public bool CheckOnStarter() {
        // With several rows the last one read wins. With none, result stays null and the process
        // check throws.
        sql = "select * from user_rookie_guide where id = 1";
        UserRookieGuideDAO result = null;
        using (var manager = new DatabaseManager())
        using (var reader = manager.ExecuteQuery(sql)) {
            while (reader.Read()) {
                result = GetUserRookieGuide(reader);
            }
        }

        //大于这个时候都不再引导
        if (result.process <= 9) {
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// 是否引导到baseUI结束
    /// </summary>
    /// <returns></returns>
    public bool CheckOnMainUI() {
        sql = "select * from user_rookie_guide where id = 1";
        UserRookieGuideDAO result = null;
        using (var manager = new DatabaseManager())
        using (var reader = manager.ExecuteQuery(sql)) {
            while (reader.Read()) {
                result = GetUserRookieGuide(reader);
            }
        }

        //大于这个时候都不再引导
        if (result.process <= 27) {
            return true;
        } else {
            return false;
        }
    }


    public void InitOneData() {
        sql = "INSERT INTO user_rookie_guide (id, process, complete) VALUES (1, 1, 0)";
        // Seeds row id 1 at process 1 with complete 0, sent through SQLiteHelper's ExecuteQuery.
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    public UserRookieGuideDAO FindById(int userId) {
        // Returns null when no row has this id.
        sql = string.Format("SELECT * FROM user_rookie_guide WHERE id = {0}", userId);
        UserRookieGuideDAO result = null;
        using (var manager = new DatabaseManager())
        using (var reader = manager.ExecuteQuery(sql)) {
            while (reader.Read()) {
                result = GetUserRookieGuide(reader);
            }
        }

        return result;
    }

    public void Insert(UserRookieGuideDAO userRookieGuide) {
        sql = $"INSERT INTO user_rookie_guide (id, process, complete) " +
              $"VALUES ({userRookieGuide.id}, {userRookieGuide.process}, {userRookieGuide.complete})";
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    public void UpdateProcess(int process) {
        // There is no WHERE clause, so every row gets this process value.
        sql = $"UPDATE user_rookie_guide SET process = {process};";

        using (var manager = new DatabaseManager()) {
            manager.ExecuteNonQuery(sql);
        }
    }

    public void Update() {
        // Increments process inside SQL, again on every row, so each call advances one step.
        sql = "UPDATE user_rookie_guide SET process = process + 1;";

        using (var manager = new DatabaseManager()) {
            manager.ExecuteNonQuery(sql);
        }
    }

    public BaseRookieGuideDAO UpdateConversionStep() {
        //process表示下一步
        Update();

        return GetBaseRookieGuideData();
    }

    public void Delete(int userId) {
        sql = string.Format("DELETE FROM user_rookie_guide WHERE id = {0}", userId);
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    public BaseRookieGuideDAO GetBaseRookieGuideData() {
        // Joins the user's process to base_rookie_guide.id. With no match, the empty
        // BaseRookieGuideDAO created below is returned, so the result is never null.
        var sql = "SELECT b.* FROM user_rookie_guide u JOIN base_rookie_guide b ON u.process = b.id;";
        var result = new BaseRookieGuideDAO();
        using (var manager = new DatabaseManager())
        using (var reader = manager.ExecuteQuery(sql)) {
            while (reader.Read()) {
                result = BuildBaseRookieGuideFromReader(reader);
            }
        }

        return result;
    }

    public BaseRookieGuideDAO BuildBaseRookieGuideFromReader(SqliteDataReader reader) {
        return new BaseRookieGuideDAO {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            conversation = reader.GetString(reader.GetOrdinal("conversation")),
            sceneName = reader.GetString(reader.GetOrdinal("sceneName")),
            uiWnd = reader.GetString(reader.GetOrdinal("uiWnd")),
            roleid = reader.GetString(reader.GetOrdinal("roleid")),
            btnEventType = reader.GetString(reader.GetOrdinal("btnEventType")),
            objType = reader.GetInt32(reader.GetOrdinal("objType")),
        };
    }

    public UserRookieGuideDAO GetUserRookieGuide(SqliteDataReader reader) {
        return new UserRookieGuideDAO {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            process = reader.GetInt32(reader.GetOrdinal("process")),
            complete = reader.GetInt32(reader.GetOrdinal("complete"))
        };
    }
}

/// <summary>
/// Row of user_rookie_guide.
/// </summary>
public class UserRookieGuideDAO
{
    public int id { get; set; }
    /// <summary>
    /// The current guide step, compared with 9 and 27 and joined to base_rookie_guide.id.
    /// </summary>
    public int process { get; set; }
    public int complete { get; set; }
}
