/*
 * Reads and writes the player's department tutorial progress, stored as the process step count of
 * a row in user_department_rookie_guide, and looks up the matching step definition in
 * base_department_rookie_guide. HasUserRookieRow reports whether row id 1 exists, and InitOneData
 * creates it at process 1. Update and UpdateConversionStep then advance process by one and fetch
 * the base step whose id equals the new value, while CheckOnStarter and CheckOnMainUI compare the
 * same process with fixed thresholds. Reads run on a DatabaseManager disposed by a using block,
 * while InitOneData, Insert, Update and Delete write through SQLiteHelper.
 */
using UnityEngine;


/// <summary>
/// 用户部门新手指引数据操作
/// </summary>
public class UserDepartmentRookieGuideDataTool : SingleInstance<UserDepartmentRookieGuideDataTool>
{
    /// <summary>
    /// Holds the statement about to run; each method that uses it assigns it first, so no SQL
    /// carries over between calls.
    /// </summary>
    string sql = "";

    //所有数据库操作3 - 清除用户数据
    public void RestUserData()
    {
        // No WHERE clause, so every row in the table goes back to step 1, not just id 1.
        sql = "UPDATE user_department_rookie_guide SET process = 1;";

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// True when the query for id 1 returns any row, which tells a caller whether InitOneData still
    /// has to seed it.
    /// </summary>
    public bool HasUserRookieRow()
    {
        sql = "select * from user_department_rookie_guide where id = 1";

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                if (reader.HasRows)
                {
                    return true;
                }
            }
        }

        return false;
    }
    
    //更新用户部门新手Process字段
    public void UpdateProcess (int process)
    {
        // Sets process on every row with no id filter; for example, UpdateProcess(5) makes the
        // next GetBaseRookieGuideData return base step 5.
        sql = string.Format("UPDATE user_department_rookie_guide SET process = {0};", process);

        using (DatabaseManager manager = new DatabaseManager())
        {
            manager.ExecuteNonQuery(sql);
        }
    }

    //检测进度查询 开始界面
    public bool CheckOnStarter()
    {
        sql = "select * from user_department_rookie_guide where id = 1";
        UserDepartmentRookieGuideDAO tmpRed = null;
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    tmpRed = GetUserRookieGuide(reader);
                }
            }
        }
        // tmpRed is the last row the loop read, and only id 1 can match, so the id-1 row has to
        // exist here; process 9 or lower gives true and 10 or more gives false.
        if (tmpRed.process <= 9)// CEO 解雇 业务员前
        {
            return true;
        } else {
            return false;
        }
    }

    //检测进度查询  主界面
    public bool CheckOnMainUI()
    {
        sql = "select * from user_department_rookie_guide where id = 1";
        UserDepartmentRookieGuideDAO tmpRed = null;
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    tmpRed = GetUserRookieGuide(reader);
                }
            }
        }
        // Same row as CheckOnStarter but with a threshold one lower: process 9 returns false here
        // but true there.
        if (tmpRed.process <= 8) //首次解雇 4名业务员前
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    //所有数据库操作3   - 初始化-用户数据
    public void InitOneData()
    {
        // Seeds row id 1 at the first step with complete 0, written through SQLiteHelper rather
        // than DatabaseManager.
        sql = "INSERT INTO user_department_rookie_guide (id, process, complete) VALUES (1, 1, 0)";

        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    //查询单个
    public UserDepartmentRookieGuideDAO FindById(int userId)
    {
        sql = string.Format("SELECT * FROM user_department_rookie_guide WHERE id = {0}", userId);
        // Stays null when no row has that id; if several rows matched, the last one read would be
        // kept.
        UserDepartmentRookieGuideDAO tmpRed = null;
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    tmpRed = GetUserRookieGuide(reader);
                }
            }
        }
        return tmpRed;
    }

    //添加记录
    public void Insert(UserDepartmentRookieGuideDAO userRookieGuide)
    {
        // All three values, including id, come from the caller.
        sql = "INSERT INTO user_department_rookie_guide (id, process, complete) " +
                     string.Format("VALUES ({0}, {1}, {2})",
                                   userRookieGuide.id, userRookieGuide.process, userRookieGuide.complete);

        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    //更新记录
    public void Update()
    {
        // Advances every row by one step in a single statement without reading the old value
        // first, so process 3 becomes 4.
        sql = "UPDATE user_department_rookie_guide SET process = process + 1;";
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    //更新用户指引进度并返回下一阶段指引
    public BaseDepartmentRookieGuideDAO UpdateConversionStep()
    {
        // Order matters: the increment must land before the join so the returned step matches the
        // new process; process 3 becomes 4 and base row 4 is returned.
        Update();
        return GetBaseRookieGuideData();
    }

    //删除记录
    public void Delete(int userId)
    {
        sql = string.Format("DELETE FROM user_department_rookie_guide WHERE id = {0}", userId);
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    /// <summary>
    ///     获取下一阶段新手指引信息
    /// </summary>
    /// <returns></returns>
    public BaseDepartmentRookieGuideDAO GetBaseRookieGuideData()
    {
        // Joins the user row's process to the base table id, so the base row returned is the one
        // for the current step.
        string sql = "SELECT b.* FROM user_department_rookie_guide u JOIN base_department_rookie_guide b ON u.process = b.id;";
        Debug.Log(sql);
        // Starts as an empty DAO instead of null, so a process with no base row yields default
        // fields rather than null; with several matches the last row read wins.
        BaseDepartmentRookieGuideDAO tmpDao = new BaseDepartmentRookieGuideDAO();
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    tmpDao = BuildBaseRookieGuideFromReader(reader);
                }
            }
        }
        return tmpDao;
    }
    /// <summary>
    /// Maps one joined row by column name; b.* keeps the base table's column names, so id here is
    /// the base step id.
    /// </summary>
    public BaseDepartmentRookieGuideDAO BuildBaseRookieGuideFromReader(Mono.Data.Sqlite.SqliteDataReader reader)
    {
        return new BaseDepartmentRookieGuideDAO
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            conversation = reader.GetString(reader.GetOrdinal("conversation")),
            sceneName = reader.GetString(reader.GetOrdinal("sceneName")),
            uiWnd = reader.GetString(reader.GetOrdinal("uiWnd")),
            roleid = reader.GetString(reader.GetOrdinal("roleid")),
            btnEventType = reader.GetString(reader.GetOrdinal("btnEventType")),
            objType = reader.GetInt32(reader.GetOrdinal("objType"))
        };
    }

    /// <summary>
    /// Shared by CheckOnStarter, CheckOnMainUI and FindById to map a user row by column name.
    /// </summary>
    public UserDepartmentRookieGuideDAO GetUserRookieGuide(Mono.Data.Sqlite.SqliteDataReader reader)
    {
        return new UserDepartmentRookieGuideDAO
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            process = reader.GetInt32(reader.GetOrdinal("process")),
            complete = reader.GetInt32(reader.GetOrdinal("complete"))
        };
    }

}

/// <summary>
/// Row of user_department_rookie_guide.
/// </summary>
public class UserDepartmentRookieGuideDAO
{
    public int id { get; set; }
    /// <summary>
    /// Step number that CheckOnStarter and CheckOnMainUI compare with their thresholds and that
    /// GetBaseRookieGuideData joins to base_department_rookie_guide.id.
    /// </summary>
    public int process { get; set; }
    public int complete { get; set; }
}
