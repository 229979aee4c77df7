/*
 * Stores and looks up rows of user_mapmission_record, each tying a map mission type and a lanwei
 * value to an employee id, an employee name and a prefab animation name. Text values pass through
 * EscapeSql before they are placed in a statement, and numbers go in as written. The single-row
 * lookups differ when nothing matches: FindByType and FindByName return null, while FindByLanWei
 * returns an empty DAO. Every read maps rows through GetMapMissionRecord.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 储存所有特殊任务的记录
/// 怪物/逃跑等
/// </summary>
public class UserMapMissionRecordDataTool : SingleInstance<UserMapMissionRecordDataTool> {
    private string sql = "";
    
    public void RestUserData()
    {
        // Removes every row, leaving the table empty, and runs through SQLiteHelper rather than a
        // DatabaseManager.
        sql = "DELETE FROM 'user_mapmission_record';";
        SQLiteHelper.getInstance().ExecuteQuery(sql);
    }

    public UserMapMissionRecordDAO FindByType(int mapMissionType)
    {
        // Only the first row read is kept. With no ORDER BY, which of several rows sharing a type
        // comes first is left to SQLite.
        sql = $"SELECT * FROM user_mapmission_record WHERE map_mission_type = {mapMissionType};";
        UserMapMissionRecordDAO record = null;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                if (reader.Read()) {
                    record = GetMapMissionRecord(reader);
                }
            }
        }

        return record;
    }

    public UserMapMissionRecordDAO FindByName(string _name)
    {
        // LIKE still treats % and _ inside the name as wildcards even though none are added, and
        // in SQLite it ignores ASCII letter case, so 'Ann' also matches 'ann'. Only the first
        // match is returned.
        sql = "SELECT * FROM user_mapmission_record WHERE user_employe_name like '" + EscapeSql(_name) + "';";
        Debug.Log(sql);
        UserMapMissionRecordDAO record = null;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                if (reader.Read())
                {
                    record = GetMapMissionRecord(reader);
                }
            }
        }

        return record;
    }

    /// <summary>
    /// 根据拉伟值查询
    /// </summary>
    /// <param name="_curLanWei"></param>
    /// <returns></returns>
    public UserMapMissionRecordDAO FindByLanWei(int _curLanWei) {
        sql = $"SELECT * FROM user_mapmission_record where lanwei = {_curLanWei};";
        // Unlike FindByType, this starts with an empty DAO, so callers get an object with id 0 and
        // null strings when no row has this lanwei. When several rows match, the last one read is
        // kept.
        UserMapMissionRecordDAO result = new UserMapMissionRecordDAO();
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    result = GetMapMissionRecord(reader);
                }
            }
        }

        return result;
    }

    public void Insert(UserMapMissionRecordDAO data)
    {
        // Each string is wrapped in single quotes after EscapeSql doubles any quote inside it, so
        // a name like O'Neil is stored as typed. The id column is not listed, so the table
        // supplies it.
        sql = $"INSERT INTO user_mapmission_record (map_mission_type, prefab_anim_name,user_employe_name,lanwei,user_employe_id) VALUES ({data.mapMissionType}, '{EscapeSql(data.prefabAnimName)}','{EscapeSql(data.user_employe_name)}',{data.lanwei},{data.user_employe_id});";
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// 根据一个employeName 删除整行数据
    /// </summary>
    /// <param name="prefabAnimName"></param>
    public void DeleteByPrefabAnimName(string prefabAnimName) {
        // The argument is compared by exact equality with the user_employe_name column, and every
        // row with that value is removed.
        sql = "DELETE FROM user_mapmission_record WHERE user_employe_name = '" + EscapeSql(prefabAnimName) + "';";
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// 查询所有地图任务数据
    /// </summary>
    /// <returns></returns>
    public List<UserMapMissionRecordDAO> FindAllRecords() {
        sql = "SELECT * FROM user_mapmission_record;";
        List<UserMapMissionRecordDAO> missionRecordList = new List<UserMapMissionRecordDAO>();
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    missionRecordList.Add(GetMapMissionRecord(reader));
                }
            }
        }

        return missionRecordList;
    }

    /// <summary>
    /// 根据拉伟值更新记录
    /// </summary>
    /// <param name="lanWei"></param>
    /// <param name="newData"></param>
    public void UpdateRecordByLanWei(int lanWei, UserMapMissionRecordDAO newData) {
        // Rewrites every column except id and lanwei on all rows with the given lanwei.
        // newData.lanwei is not used, so this call cannot change a row's lanwei.
        sql = "UPDATE user_mapmission_record SET " +
              $"map_mission_type = {newData.mapMissionType}, " +
              "prefab_anim_name = '" + EscapeSql(newData.prefabAnimName) + "', " +
              "user_employe_name = '" + EscapeSql(newData.user_employe_name) + "', " +
              $"user_employe_id = {newData.user_employe_id} " +
              $"WHERE lanwei = {lanWei};";
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// Each column is looked up by name, so the column order of SELECT * does not matter, but all
    /// six columns must be present.
    /// </summary>
    private UserMapMissionRecordDAO GetMapMissionRecord(SqliteDataReader reader) {
        return new UserMapMissionRecordDAO {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            mapMissionType = reader.GetInt32(reader.GetOrdinal("map_mission_type")),
            prefabAnimName = reader.GetString(reader.GetOrdinal("prefab_anim_name")),
            user_employe_name = reader.GetString(reader.GetOrdinal("user_employe_name")),
            lanwei = reader.GetInt32(reader.GetOrdinal("lanwei")),
            user_employe_id = reader.GetInt32(reader.GetOrdinal("user_employe_id")),
        };
    }

    private static string EscapeSql(string value) {
        // Doubles each single quote, which is how SQL writes one inside a quoted literal, so it's
        // becomes it''s. Null stays null, and string interpolation or concatenation then writes it
        // as nothing between the quotes.
        return value == null ? null : value.Replace("'", "''");
    }
}

/// <summary>
/// Row of user_mapmission_record.
/// </summary>
public class UserMapMissionRecordDAO
{
    public int id { get; set; }
    public int mapMissionType { get; set; }
    public string prefabAnimName { get; set; }
    public string user_employe_name { get; set; }
    public int lanwei { get; set; }
    public int user_employe_id { get; set; }
}
