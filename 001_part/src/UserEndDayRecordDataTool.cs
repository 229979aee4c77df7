/*
 * Reads and writes user_endday_record rows, which hold three end-of-day counters (shenhe_count,
 * weixiu_count and tufa_count) keyed by game_day. Lookups go through DatabaseManager and map rows
 * with GetUserEndDayRecordDAO. Insert, update and delete go through SQLiteHelper and select rows
 * by game_day rather than id.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class UserEndDayRecordDataTool : SingleInstance<UserEndDayRecordDataTool>
{
    private string sql = string.Empty;

    // 根据 game_day 查询记录
    public UserEndDayRecordDAO FindByGameDay(int gameDay)
    {
        sql = string.Format("SELECT * FROM user_endday_record WHERE game_day = {0}", gameDay);
        UserEndDayRecordDAO record = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                // Only the first row for the day is read; the result is null when none exists.
                if (reader.Read())
                {
                    record = GetUserEndDayRecordDAO(reader);
                }
            }
        }

        return record;
    }

    // 插入记录
    public void InsertRecord(UserEndDayRecordDAO record)
    {
        // id is not in the column list, so the record's id is not written.
        sql = string.Format(
            "INSERT INTO user_endday_record (game_day, shenhe_count, weixiu_count, tufa_count) " +
            "VALUES ({0}, {1}, {2}, {3})",
            record.game_day, record.shenhe_count, record.weixiu_count, record.tufa_count
        );

        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    // 更新记录
    public void UpdateRecord(UserEndDayRecordDAO record)
    {
        // Matches on game_day, so every row for that day takes the new counts, and the record's id
        // is ignored.
        sql = string.Format(
            "UPDATE user_endday_record SET shenhe_count = {0}, weixiu_count = {1}, tufa_count = {2} " +
            "WHERE game_day = {3}",
            record.shenhe_count, record.weixiu_count, record.tufa_count, record.game_day
        );

        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    // 删除记录
    public void DeleteRecord(int gameDay)
    {
        // Deletes every row for that day.
        sql = string.Format("DELETE FROM user_endday_record WHERE game_day = {0}", gameDay);

        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    // 将查询结果转为 UserEndDayRecordDAO
    private UserEndDayRecordDAO GetUserEndDayRecordDAO(SqliteDataReader reader)
    {
        return new UserEndDayRecordDAO
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            game_day = reader.GetInt32(reader.GetOrdinal("game_day")),
            shenhe_count = reader.GetInt32(reader.GetOrdinal("shenhe_count")),
            weixiu_count = reader.GetInt32(reader.GetOrdinal("weixiu_count")),
            tufa_count = reader.GetInt32(reader.GetOrdinal("tufa_count"))
        };
    }
}

/// <summary>
/// Row of user_endday_record.
/// </summary>
public class UserEndDayRecordDAO
{
    public int id { get; set; }
    public int game_day { get; set; }
    public int shenhe_count { get; set; }
    public int weixiu_count { get; set; }
    public int tufa_count { get; set; }
}
