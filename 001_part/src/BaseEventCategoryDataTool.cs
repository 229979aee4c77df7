/*
 * Fetches the base_event_category row for a given game day and community and maps it into a
 * BaseEventCategoryDAO, keeping its event ids and times as raw strings.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseEventCategoryDataTool : SingleInstance<BaseEventCategoryDataTool> {
    private string sql = "";

    /// <summary>
    /// 通过游戏日和小区ID查询
    /// </summary>
    /// <returns></returns>
    public BaseEventCategoryDAO FindByGameDay(int _gd, int comm_id) {
        // Both day_time and community_id must match. If several rows do, the last one read is
        // returned, and null if none do.
        sql = string.Format("select * from base_event_category where day_time={0} and community_id = {1}", _gd,comm_id);
        BaseEventCategoryDAO bp = null;
        // Logs the query text to the Unity console on each call.
        Debug.Log(sql);
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    bp = GetBaseEvet(reader);
                }
            }
        }
        return bp;
    }

    /// <summary>
    /// Reads the six event id and event time columns as strings without parsing them, and the five
    /// remaining columns as integers, all by column name.
    /// </summary>
    public BaseEventCategoryDAO GetBaseEvet(SqliteDataReader reader) {
        return new BaseEventCategoryDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            community_id = reader.GetInt32(reader.GetOrdinal("community_id")),
            day_time = reader.GetInt32(reader.GetOrdinal("day_time")),
            fix_event_id = reader.GetString(reader.GetOrdinal("fix_event_id")),
            fix_event_time = reader.GetString(reader.GetOrdinal("fix_event_time")),
            fix_random = reader.GetInt32(reader.GetOrdinal("fix_random")),
            emergency_id = reader.GetString(reader.GetOrdinal("emergency_id")),
            emergency_random = reader.GetInt32(reader.GetOrdinal("emergency_random")),
            emergency_event_time = reader.GetString(reader.GetOrdinal("emergency_event_time")),
            review_id = reader.GetString(reader.GetOrdinal("review_id")),
            review_event_time = reader.GetString(reader.GetOrdinal("review_event_time")),
        };
    }
   
}

/// <summary>
/// Row of base_event_category.
/// </summary>
public class BaseEventCategoryDAO
{
    public int id { get; set; }
    public int community_id { get; set; }
    public int day_time { get; set; }
    public string fix_event_id { get; set; }
    public string fix_event_time { get; set; }
    public int fix_random { get; set; }
    public string emergency_id { get; set; }
    public int emergency_random { get; set; }
    public string emergency_event_time { get; set; }
    public string review_id { get; set; }
    public string review_event_time { get; set; }
}
