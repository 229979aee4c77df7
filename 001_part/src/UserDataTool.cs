/*
 * Saves and loads the player record in the User table. FindUserData maps the row with id 1 into a
 * GameData.User, and UpdateUserData writes a User back by its own id. The other two methods change
 * the level or reset progress on row 1 directly. Every method writes into the shared sql field and
 * opens a DatabaseManager for its one statement.
 */
using UnityEngine;
using System.Data;
using Mono.Data.Sqlite;
using GameData;

public class UserDataTool : SingleInstance<UserDataTool> {
    private string sql = "";

    /// <summary>
    /// 用户数据更新
    /// </summary>
    /// <param name="uData"></param>
    public void UpdateUserData(User uData)
    {
        // Two format strings are joined into one UPDATE; user_name and unlock_new_community_num
        // are not part of it, so those columns keep their stored values.
        sql = string.Format("update User set user_seconds={0},user_gold={1},user_exp={2},user_level={3}",
            uData.user_seconds, uData.user_gold,uData.user_exp,uData.user_level)+string.Format(",user_community_num={0},chapter_one_days={1} ,chapter_two_days={2},chapter_three_days = {3}  where id = {4}",uData.user_community_num,uData.chapter_one_days,uData.chapter_two_days,uData.chapter_three_days,uData.id);
        // Logs the full statement through Unity's Debug.Log before it runs.
        Debug.Log("onAPPQUIT : "+sql);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    } 

    public void UpdateUserLevel(int _userLv)
    {
        sql = string.Format("update User set user_level={0}  where id = 1", _userLv);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }
    /// <summary>
    /// 重置时间
    /// </summary>
    public void Updateuser_seconds()
    {
        // Resets seconds to 0, level to 1, gold to 500 and exp to 0 on row 1; the community and
        // chapter columns are untouched.
        sql = "update User set user_seconds = 0 , user_level = 1,user_gold = 500 , user_exp = 0 where id = 1";
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }
    /// <summary>
    /// 获取用户数据
    /// </summary>
    /// <returns>用户数据</returns>
    public User FindUserData()
    {
        // Returns null when row 1 does not exist. The chapter_*_days properties are not read, so
        // they keep their default 0 on the returned object.
        sql = "select * from User where id = 1";
        User user = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using (SqliteDataReader reader = db.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    user = new User();
                    user.id = reader.GetInt32(reader.GetOrdinal("id"));
                    // user_seconds is read with GetDouble to match the double property.
                    user.user_seconds = reader.GetDouble(reader.GetOrdinal("user_seconds"));
                    user.user_gold = reader.GetInt32(reader.GetOrdinal("user_gold"));
                    user.user_name = reader.GetString(reader.GetOrdinal("user_name"));
                    user.user_exp = reader.GetInt32(reader.GetOrdinal("user_exp"));
                    user.user_level = reader.GetInt32(reader.GetOrdinal("user_level"));
                    user.user_community_num = reader.GetInt32(reader.GetOrdinal("user_community_num"));
                    user.unlock_new_community_num = reader.GetInt32(reader.GetOrdinal("unlock_new_community_num"));
                }

                reader.Close();
            }
        }
        return user;
    }
}

namespace GameData
{
/// <summary>
/// Row of the User table. In a namespace of its own: the protocol's lorlania.User shares the assembly.
/// </summary>
public class User
{
    public int id { get; set; }
    public double user_seconds { get; set; }
    public int user_gold { get; set; }
    public string user_name { get; set; }
    public int user_exp { get; set; }
    public int user_level { get; set; }
    public int user_community_num { get; set; }
    public int unlock_new_community_num { get; set; }
    public int chapter_one_days { get; set; }
    public int chapter_two_days { get; set; }
    public int chapter_three_days { get; set; }
}
}
