/*
 * Tracks per-day counters and money figures in user_fix_records, keyed by game_day. CreateNewDay
 * opens a day by copying the process value of MainQuestTotalDataTool's record 11 into MorningMoney
 * and setting every counter to zero. During the day, UpdateTufaRecord, UpdateWeiXiuRecord and
 * UpdateShenheRecord add to those counters in SQL, and FindByGameDayOnDayEnd and FindLastDay read
 * rows back through GetUserFixRecordsDAO. Most statements run on a DatabaseManager in a using
 * block, while UpdateRecord and DeleteRecord use SQLiteHelper.
 */
using System;

using UnityEngine;

public class UserFixRecordsDataTool : SingleInstance<UserFixRecordsDataTool>
{
    private string sql = "";

    public void CreateRecord(UserFixRecordsDAO record)
    {
        // id is not in the column list, so record.Id is not written.
        sql = String.Format(
            "INSERT INTO user_fix_records (game_day, fix_time, morning_money, day_end_money,emgercy_time,review_time) " +
            "VALUES ({0}, {1}, {2}, {3},{4},{5})",
            record.GameDay, record.FixTime, record.MorningMoney, record.DayEndMoney,record.emgercy_time,record.review_time
        );

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    public UserFixRecordsDAO FindById(int id)
    {
        sql = String.Format("SELECT * FROM user_fix_records WHERE id = {0}", id);
        UserFixRecordsDAO tmpFix = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                if (reader.Read())
                {
                    tmpFix = GetUserFixRecordsDAO(reader);
                }
            }
        }

        return tmpFix;
    }
    //获取
    public UserFixRecordsDAO FindByGameDayOnDayEnd(int id)
    {
        // Despite the parameter name, the filter is on game_day; the result is the first row for
        // that day, or null.
        sql = String.Format("SELECT * FROM user_fix_records WHERE game_day = {0}", id);
        UserFixRecordsDAO tmpFix = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                if (reader.Read())
                {
                    tmpFix = GetUserFixRecordsDAO(reader);
                }
            }
        }

        return tmpFix;
    }
    //获取上一天数据
    public UserFixRecordsDAO FindLastDay()
    {
        // Returns the row with the highest game_day, or null when the table is empty.
        sql = string.Format("SELECT * from user_fix_records ORDER BY game_day desc limit 1");
        UserFixRecordsDAO tmpFix = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                if (reader.Read())
                {
                    tmpFix = GetUserFixRecordsDAO(reader);
                }
            }
        }

        return tmpFix;
    }
    public void UpdateRecord(UserFixRecordsDAO record)
    {
        // Rewrites game_day, fix_time and both money fields by id; emgercy_time and review_time
        // keep their stored values.
        sql = String.Format(
            "UPDATE user_fix_records SET game_day = {0}, fix_time = {1}, morning_money = {2}, day_end_money = {3} " +
            "WHERE id = {4}",
            record.GameDay, record.FixTime, record.MorningMoney, record.DayEndMoney, record.Id
        );

        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }
    //更新
    public void UpdateTufaRecord(int _gDay, int _tufa)
    {
        // Adds inside SQL instead of reading and writing back, so emgercy_time 2 with _tufa 1
        // becomes 3; a negative value subtracts, and nothing changes if the day has no row.
        sql = string.Format("UPDATE user_fix_records SET emgercy_time = emgercy_time + {0} WHERE game_day = {1}", _tufa, _gDay);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    public void UpdateWeiXiuRecord(int _gDay, int _weixiu)
    {
        // Same in-SQL increment, applied to fix_time for the given day.
        sql = string.Format("UPDATE user_fix_records SET fix_time = fix_time + {0} WHERE game_day = {1}", _weixiu, _gDay);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    public void UpdateShenheRecord(int _gDay, int _shenhe)
    {
        // Same in-SQL increment, applied to review_time.
        sql = string.Format("UPDATE user_fix_records SET review_time = review_time + {0} WHERE game_day = {1}", _shenhe, _gDay);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }


    public void DeleteRecord(int id)
    {
        sql = String.Format("DELETE FROM user_fix_records WHERE id = {0}", id);
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    public void DeleteAllRecord()
    {
        // Empties the table for every day.
        sql = "DELETE FROM user_fix_records ";

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    //外部调用

    public void CreateNewDay(int _gday)
    {
        sql = string.Format("select * from user_fix_records where game_day = {0}", _gday);
        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                if (reader.HasRows)
                {
                    // An existing row for the day is only logged; execution continues and inserts
                    // another row for the same day.
                    Debug.Log("数据错乱");
                }
            }
        }

        //获取当前账目
        MainQuestTotalDAO tmpMain = SingleInstance<MainQuestTotalDataTool>.Instance.FindById(11);

        //写入新的数据
        UserFixRecordsDAO tmpDao = new UserFixRecordsDAO();
        // The counters and DayEndMoney start at 0 so the increment methods build from zero, and
        // MorningMoney takes tmpMain.process as the day's opening figure.
        tmpDao.GameDay = _gday;
        tmpDao.FixTime = 0;
        tmpDao.MorningMoney = tmpMain.process;
        tmpDao.DayEndMoney = 0;
        tmpDao.emgercy_time = 0;
        tmpDao.review_time = 0;

        // Runs after the check above has closed its connection, on a DatabaseManager of its own
        // inside CreateRecord.
        CreateRecord(tmpDao);
    }

    /// <summary>
    /// Maps all seven columns by name; both the PascalCase and the snake_case properties read
    /// snake_case columns.
    /// </summary>
    private UserFixRecordsDAO GetUserFixRecordsDAO(Mono.Data.Sqlite.SqliteDataReader reader)
    {
        return new UserFixRecordsDAO
        {
            Id = reader.GetInt32(reader.GetOrdinal("id")),
            GameDay = reader.GetInt32(reader.GetOrdinal("game_day")),
            FixTime = reader.GetInt32(reader.GetOrdinal("fix_time")),
            MorningMoney = reader.GetInt32(reader.GetOrdinal("morning_money")),
            DayEndMoney = reader.GetInt32(reader.GetOrdinal("day_end_money")),
            emgercy_time = reader.GetInt32(reader.GetOrdinal("emgercy_time")),
            review_time = reader.GetInt32(reader.GetOrdinal("review_time"))
        };
    }
}

/// <summary>
/// Row of user_fix_records.
/// </summary>
public class UserFixRecordsDAO
{
    public int Id { get; set; }
    public int GameDay { get; set; }
    public int FixTime { get; set; }
    public int MorningMoney { get; set; }
    public int DayEndMoney { get; set; }
    public int emgercy_time { get; set; }
    public int review_time { get; set; }
}
