/*
 * Manages the player's hired staff in user_employe: listing, counting, filtering by community or
 * map presence, finding by id or name, adding, changing level and dispatch_num, and removing.
 * Statements run on a DatabaseManager opened in a using block, except AddEmploye, which goes
 * through SQLiteHelper, and most are built in the shared sql field. Row-returning reads map each
 * row with GetUserEmp, which also splits special_type into the types array through spliteType.
 * Methods that place a name or other text inside quotes first pass it through EscapeSqlText.
 * ParseStringData is a separate splitter that, unlike spliteType, drops empty items and accepts
 * null input.
 */
using System;
using System.Collections.Generic;

using Mono.Data.Sqlite;
using UnityEngine;

//*用户人员数据操作
public class UserEmployerDataTool : SingleInstance<UserEmployerDataTool>
{
    string sql = "";

    //职员-用户-获得所有职员数据
    public List<UserEmployerDAO> FindAllUserEmploye()
    {
        // Queries user_employe, like every other method here.
        sql = "select * from user_employe";
        // The result is an empty list when the table has no rows.
        List<UserEmployerDAO> list_ue = new List<UserEmployerDAO>();
        UserEmployerDAO ue = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    ue = GetUserEmp(reader);
                    list_ue.Add(ue);
                }
            }
        }
        return list_ue;
    }
    //职员-用户-获得职员数量
    public int FindUserEmployeCount()
    {
        int count = 0;
        sql = "select COUNT(*) from user_employe";
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    // The count column has no alias, so it takes its expression text as its name
                    // and is looked up as COUNT(*); count stays 0 only if no row is read.
                    count = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                }
            }
        }
        return count;
    }
    public void RestEmploye()
    {
        // Keeps only the row with id 1 and deletes the rest; the statement sits in a local string,
        // so the sql field is left unchanged.
        string userSql = "DELETE FROM \"user_employe\" WHERE \"id\" != 1;";

        using (var manager = new DatabaseManager())
        {
            manager.ExecuteNonQuery(userSql);
        }
    }

    //职员-用户-指定小区所有职员数据
    public List<UserEmployerDAO> FindUserEmployeByCommid(int _commid)
    {
        // Lower dispatch_num sorts first, then higher employ_rating, so rows with (dispatch,
        // rating) of (0,3), (2,9) and (0,5) come back as (0,5), (0,3), (2,9).
        sql = string.Format("select * from user_employe where community_id={0} ORDER BY dispatch_num ASC, employ_rating DESC",_commid);
        List<UserEmployerDAO> list_ue = new List<UserEmployerDAO>();
        UserEmployerDAO ue = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    ue = GetUserEmp(reader);
                    list_ue.Add(ue);
                }
            }
        }
        return list_ue;
    }
    //职员-用户-未在地图任务中的职员数据
    public List<UserEmployerDAO> FindUserEmployeNotOnMap()
    {
        // An employee counts as on the map when any user_mapmission_record row has the same name;
        // the match is on employ_name, not id, so employees who share a name are all excluded
        // together.
        sql = "SELECT * FROM user_employe ue WHERE NOT EXISTS (SELECT 1 FROM user_mapmission_record umr WHERE umr.user_employe_name = ue.employ_name);";
        List<UserEmployerDAO> list_ue = new List<UserEmployerDAO>();
        UserEmployerDAO ue = null;
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    ue = GetUserEmp(reader);
                    list_ue.Add(ue);
                }
            }
        }
        return list_ue;
    }


    //职员-用户-指定ID查询职员数据
    public UserEmployerDAO FindEmployeById(int _id)
    {
        sql = string.Format("select * from user_employe where id={0}", _id);
        UserEmployerDAO ue = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                // ue stays null when no row matches; if several rows were read, the last one would
                // be kept.
                while (reader.Read())
                {
                    ue = GetUserEmp(reader);
                }
            }
        }

        return ue;
    }
    //职员-用户-指定姓名查询职员数据
    public UserEmployerDAO FindEmployeByName(string _id)
    {
        // Uses LIKE rather than =, so % and _ in the name act as wildcards and SQLite matches
        // ASCII letters regardless of case; single quotes are doubled first, and the last matching
        // row is returned.
        sql = "select * from user_employe where employ_name like '" + EscapeSqlText(_id, "'") + "'";
        UserEmployerDAO ue = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    ue = GetUserEmp(reader);
                }
            }
        }

        return ue;
    }


    //职员-用户-添加用户职员
    public void AddEmploye(UserEmployerDAO ueDao)
    {
        // id is absent from the column list, so ueDao.id is not written; text fields go inside
        // double quotes with inner double quotes doubled, and types is not stored because
        // GetUserEmp rebuilds it from special_type.
        sql = "INSERT INTO user_employe (employ_name,employ_level,community_id,hire_state,dispatch_num,employ_rating,special_type,icon,slogan,lvup_money,lvup_exp) " +
           string.Format("VALUES (\"{0}\",{1},{2},{3},{4},", EscapeSqlText(ueDao.employ_name, "\""), ueDao.employ_level, ueDao.community_id, ueDao.hire_state, ueDao.dispatch_num) +
           string.Format("{0},\"{1}\",\"{2}\",\"{3}\",{4},{5})", ueDao.employ_rating, EscapeSqlText(ueDao.special_type, "\""), EscapeSqlText(ueDao.icon, "\""), EscapeSqlText(ueDao.slogan, "\""),ueDao.lvup_money,ueDao.lvup_exp);

        // Logs the full statement before running it.
        UnityEngine.Debug.Log(sql);
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    //职员-用户-更新用户职员派遣状态
    public void UpdateEmployeDispathState(int _upNum, int id)
    {
        // Sets dispatch_num on the single employee whose id matches.
        sql = string.Format("update user_employe set dispatch_num = {0} where id = {1}", _upNum, id);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    //职员-用户-更新用户职员派遣状态
    public void UpdateEmployeDistpahtNormal(int _upNum)
    {
        // Puts dispatch_num back to 0 on every employee whose value equals the argument; for
        // example, _upNum 3 clears all rows that hold 3 in one statement.
        sql = string.Format("update user_employe set dispatch_num = 0 where dispatch_num = {0}", _upNum);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    public void ResetDispathState()
    {
        // Resets every nonzero dispatch_num to 0; the filter leaves rows that are already at 0
        // untouched.
        sql = string.Format("update user_employe set dispatch_num = 0 where dispatch_num != 0");
        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }


    //职员-用户-更新用户职员等级
    public void UpdateEmployeLvup(int lvup, string _name)
    {
        // Exact name match, so every row with that name gets the new level.
        sql = string.Format("update user_employe set employ_level = {0} where employ_name =  \"{1}\";", lvup, EscapeSqlText(_name, "\""));

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    //职员-用户-解雇用户职员
    public void DeleteEmployeOnUser(string _name)
    {
        // Removes every row whose name matches exactly, not just one.
        sql = "DELETE FROM user_employe WHERE employ_name = \"" + EscapeSqlText(_name, "\"") + "\";";

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    //转义SQL文本中的引号
    private static string EscapeSqlText(string value, string quote)
    {
        // Doubles each occurrence of the given quote character so it reads as a literal inside
        // that quote, e.g. with quote ' the text Li'l becomes Li''l; null comes back as null.
        return value == null ? value : value.Replace(quote, quote + quote);
    }


    /// <summary>
    /// Column-by-name mapping used by every list and lookup method here; types is derived from
    /// special_type rather than read from a column.
    /// </summary>
    public UserEmployerDAO GetUserEmp(SqliteDataReader reader)
    {
        UserEmployerDAO userEmp = new UserEmployerDAO();
        userEmp.id = reader.GetInt32(reader.GetOrdinal("id"));

        userEmp.employ_level = reader.GetInt32(reader.GetOrdinal("employ_level"));
        userEmp.employ_name = reader.GetString(reader.GetOrdinal("employ_name"));
        userEmp.community_id = reader.GetInt32(reader.GetOrdinal("community_id"));

        userEmp.employ_rating = reader.GetInt32(reader.GetOrdinal("employ_rating"));
        userEmp.hire_state = reader.GetInt32(reader.GetOrdinal("hire_state"));
        userEmp.dispatch_num = reader.GetInt32(reader.GetOrdinal("dispatch_num"));

        userEmp.special_type = reader.GetString(reader.GetOrdinal("special_type"));
        userEmp.icon = reader.GetString(reader.GetOrdinal("icon"));
        userEmp.slogan = reader.GetString(reader.GetOrdinal("slogan"));
        userEmp.types = spliteType(userEmp.special_type);

        userEmp.lvup_money = reader.GetInt32(reader.GetOrdinal("lvup_money"));
        userEmp.lvup_exp = reader.GetInt32(reader.GetOrdinal("lvup_exp"));

        return userEmp;
    }

    public string[] spliteType(string _s)
    {
        // Keeps empty pieces, so "a;;b" gives three entries with an empty one in the middle, and
        // "a" gives a one-element array.
        return _s.Split(';');
    }
    public List<string> ParseStringData(string data)
    {
        List<string> tmpList = new List<string>();

        // Null, empty or whitespace-only input logs a warning and returns an empty list rather
        // than null.
        if (string.IsNullOrWhiteSpace(data))
        {
            Debug.LogWarning("The input string is null, empty, or consists only of white-space characters.");
            return tmpList;
        }

        string[] items = data.Split(';');

        foreach (var item in items)
        {
            // 非空检查
            if (!string.IsNullOrEmpty(item))
            {
                // Only empty pieces are dropped and whitespace pieces are kept, so "x;;y; " yields
                // x, y and a single space.
                tmpList.Add(item);
            }
        }

        return tmpList;
    }
}

/// <summary>
/// Row of user_employe; types is special_type split on ';'.
/// </summary>
public class UserEmployerDAO
{
    public int id { get; set; }
    public int employ_level { get; set; }
    public string employ_name { get; set; }
    public int community_id { get; set; }
    public int employ_rating { get; set; }
    public int hire_state { get; set; }
    public int dispatch_num { get; set; }
    public string special_type { get; set; }
    public string icon { get; set; }
    public string slogan { get; set; }
    /// <summary>
    /// Not a column: GetUserEmp fills it from special_type and AddEmploye never writes it.
    /// </summary>
    public string[] types { get; set; }
    public int lvup_money { get; set; }
    public int lvup_exp { get; set; }
}
