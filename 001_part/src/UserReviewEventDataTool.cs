/*
 * Keeps review events (review_or_emergency 1) and emergencies (review_or_emergency 2) in
 * user_reviewevent, with an is_complete flag of 0 or 1 on each row. New rows go in open,
 * UpdateUserReview later marks them complete by review_event_id, and CheckNewDataContainsInOld
 * asks whether a completed row with that id exists. Reviews are read per game day through
 * active_day, while emergencies are counted, read and cleared without regard to day. Every read
 * maps rows through GetassemblyData.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 处理候客与突发事件数据
/// </summary>
public class UserReviewEventDataTool : SingleInstance<UserReviewEventDataTool> {
    private string sql = "";

    /// <summary>
    /// 查询指定天数未完成的候客记录数量
    /// </summary>
    /// <param name="_gDAY"></param>
    /// <returns></returns>
    public int CheckUserReviewCount(int _gDAY) {
        // Counts open reviews for this day only, leaving out completed rows and emergencies. Three
        // open and two finished reviews on day 4 give 3.
        sql = $"SELECT COUNT(*) FROM user_reviewevent where is_complete = 0 and review_or_emergency = 1 and  active_day = {_gDAY};";
        Debug.Log(sql);
        int count = 0;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    count = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                }
            }
        }

        return count;
    }
    
    /// <summary>
    /// 查询突发数量
    /// </summary>
    /// <returns></returns>
    public int CheckUserEmergencyCount() {
        // Counts open emergencies from every day, because active_day is not part of the filter.
        sql = "SELECT COUNT(*) FROM user_reviewevent where is_complete = 0 and review_or_emergency = 2;";
        int count = 0;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    count = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                }
            }
        }

        return count;
    }

    /// <summary>
    /// 每天清理掉突发
    /// </summary>
    public void ClearDailyEmergency() {
        // Deletes every emergency, finished or not, and leaves review rows alone.
        sql = "DELETE from user_reviewevent where review_or_emergency = 2;";
        SQLiteHelper.getInstance().ExecuteQuery(sql);

    }
    
    /// <summary>
    /// 清空所有的值
    /// </summary>
    public void ClearUserReview() {
        // Removes reviews and emergencies alike, unlike ClearDailyEmergency, which removes
        // emergencies only.
        sql = "DELETE from user_reviewevent ;";
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }
    
    /// <summary>
    /// 获取所有列表
    /// </summary>
    /// <returns></returns>
    public List<UserReviewEventDAO> FindAllReview() {
        // Reads the day from TimeManageController when called. Unlike FindTheTopOne, completed
        // reviews are included.
        sql = $"select * from user_reviewevent where review_or_emergency = 1 and active_day = {TimeManageController.Instance.GetCurrentGtDay()}";
        List<UserReviewEventDAO> list = new List<UserReviewEventDAO>();
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    UserReviewEventDAO userREDAO = GetassemblyData(reader);
                    list.Add(userREDAO);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 获取当天所有的实时突发事件
    /// </summary>
    /// <returns></returns>
    public List<UserReviewEventDAO> FindAllEmergency() {
        // Returns only open emergencies, from any day, or an empty list when there are none.
        sql = "select * from user_reviewevent where review_or_emergency = 2 and is_complete = 0 ";
        List<UserReviewEventDAO> list = new List<UserReviewEventDAO>();
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    UserReviewEventDAO userREDAO = GetassemblyData(reader);
                    list.Add(userREDAO);
                }
            }
        }
        return list;
    }


    /// <summary>
    /// 消耗最左侧那个应急事件
    /// </summary>
    public void DeleteOneShot()
    {
        sql = "DELETE FROM user_reviewevent WHERE id = (SELECT id FROM user_reviewevent WHERE review_or_emergency = 1 ORDER BY id LIMIT 1);";
    }
    
    /// <summary>
    /// 返回最左侧那个候客事件
    /// </summary>
    /// <returns></returns>
    public UserReviewEventDAO FindTheTopOne(int _gday) {
        // Picks the open review of that day with the smallest id, or returns null when there is
        // none.
        sql = $"select * from user_reviewevent where review_or_emergency = 1 and is_complete =0 and active_day ={_gday} ORDER BY id ASC LIMIT 1";
        Debug.Log(sql);
        UserReviewEventDAO userREDAO = null;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    userREDAO = GetassemblyData(reader);
                }
            }
        }

        return userREDAO;
    }
    /// <summary>
    /// 添加数据库的应急事件
    /// </summary>
    public void AddUserReview(UserReviewEventDAO _userREDAO) {
        
        // is_complete is always written as 0, and id is left to the table. Text fields, including
        // need_fightready, are quoted after EscapeSql, while numbers are placed as written.
        sql = "INSERT INTO user_reviewevent (review_or_emergency,review_event_id, review_event_time, event_name, event_context, is_stop_time, comm_id, is_complete,need_fightready,active_day) VALUES " +
              $"({_userREDAO.review_or_emergency},{_userREDAO.review_event_id}, {_userREDAO.review_event_time}, '{EscapeSql(_userREDAO.event_name)}', '{EscapeSql(_userREDAO.event_context)}', {_userREDAO.is_stop_time}, {_userREDAO.comm_id},0, '{EscapeSql(_userREDAO.need_fightready)}',{_userREDAO.active_day});";
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// 查询是否包含id在数据库中同时也需要检查是否complete = 1
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public bool CheckNewDataContainsInOld(int _id) {
        // Only completed rows count, so a matching review_event_id on a row that is still open
        // gives false.
        sql = $"SELECT count(*) FROM user_reviewevent WHERE review_event_id = {_id} and is_complete = 1 LIMIT 1;";
        Debug.Log(sql);
        int count = 0;
        bool result = false;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    count = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                }
            }
        }

        // The query has LIMIT 1 on the result row, not on the count, so two or more completed rows
        // give a count above 1, which still counts as contained.
        if (count == 0) {
            result = false;
        }

        if (count >= 1) {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// 根据id更新应急事件标记项(是否完成)
    /// </summary>
    public void UpdateUserReview(int _eventID) {
        // Marks every row with this review_event_id as complete, whatever its day or kind. The
        // match is on review_event_id, not on the row id.
        sql = $"UPDATE user_reviewevent SET is_complete = 1 WHERE review_event_id = {_eventID};";
        Debug.Log(sql);
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// 装配查询出来数据
    /// </summary>
    /// <param name="reader"></param>
    /// <returns></returns>
    public UserReviewEventDAO GetassemblyData(SqliteDataReader reader) {
        // Maps one row by column name, so the query must have selected all eleven columns, as the
        // SELECT * queries here do.
        return new UserReviewEventDAO {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            review_event_id = reader.GetInt32(reader.GetOrdinal("review_event_id")),
            review_event_time = reader.GetFloat(reader.GetOrdinal("review_event_time")),
            event_name = reader.GetString(reader.GetOrdinal("event_name")),
            event_context = reader.GetString(reader.GetOrdinal("event_context")),
            review_or_emergency = reader.GetInt32(reader.GetOrdinal("review_or_emergency")),
            comm_id = reader.GetInt32(reader.GetOrdinal("comm_id")),
            is_stop_time = reader.GetInt32(reader.GetOrdinal("is_stop_time")),
            is_complete = reader.GetInt32(reader.GetOrdinal("is_complete")),
            need_fightready = reader.GetString(reader.GetOrdinal("need_fightready")),
            active_day = reader.GetInt32(reader.GetOrdinal("active_day"))
        };
    }

    private static string EscapeSql(string value) {
        // Doubles each single quote, so a quote inside event_name is stored as one quote. Null
        // stays null.
        return value == null ? null : value.Replace("'", "''");
    }
}

/// <summary>
/// Row of user_reviewevent.
/// </summary>
public class UserReviewEventDAO
{
    public int id { get; set; }
    public int review_event_id { get; set; }
    public float review_event_time { get; set; }
    public string event_name { get; set; }
    public string event_context { get; set; }
    /// <summary>
    /// 1 marks a review event and 2 an emergency; every query above filters on this value.
    /// </summary>
    public int review_or_emergency { get; set; }
    public int comm_id { get; set; }
    public int is_stop_time { get; set; }
    public int is_complete { get; set; }
    public string need_fightready { get; set; }
    public int active_day { get; set; }
}
