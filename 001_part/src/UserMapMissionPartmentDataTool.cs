/*
 * Reads and writes rows of the SQLite table user_mapmission_partment, where each row holds a
 * department id with two counters, unlock_num and limit_num. Each query builds its statement into
 * the sql field, opens its own DatabaseManager in a using block and maps rows through GetData. The
 * reset goes through SQLiteHelper instead.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 地图玩法中部门存储
/// </summary>
public class UserMapMissionPartmentDataTool : SingleInstance<UserMapMissionPartmentDataTool> {
    /// <summary>
    /// Each method overwrites this before running its statement, so it carries nothing from one
    /// call to the next.
    /// </summary>
    private string sql = "";

    /// <summary>
    /// 重置
    /// </summary>
    public void RestUserData() {
        // Row 1 is reset first and every other row is deleted after, which leaves one row with all
        // values set to 1. If no row with id 1 exists, the update changes nothing and the delete
        // leaves the table empty.
        sql = "UPDATE user_mapmission_partment SET partment_id = 1, unlock_num = 1, limit_num = 1 WHERE id = 1; ";
        SQLiteHelper.getInstance().ExecuteQuery(sql);
        // 删除除了 ID 为 1 以外的其他所有行
        string deleteSql = "DELETE FROM user_mapmission_partment WHERE id != 1;";
        SQLiteHelper.getInstance().ExecuteQuery(deleteSql);
    }

    /// <summary>
    /// 查询所有 user_mapmission_partment 数据
    /// </summary>
    public List<UserMapMissionPartmentDAO> FindAll() {
        sql = "SELECT * FROM user_mapmission_partment";

        List<UserMapMissionPartmentDAO> missionPartmentList = new List<UserMapMissionPartmentDAO>();

        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    missionPartmentList.Add(GetData(reader));
                }
            }
        }

        return missionPartmentList;
    }

    /// <summary>
    /// 根据部门查询解锁数量
    /// </summary>
    /// <param name="_partmentID"></param>
    /// <returns></returns>
    public UserMapMissionPartmentDAO FindByPartmentID(int _partmentID) {
        // If no row matches, this returns a new DAO with every field 0 rather than null. If
        // several rows share the department id, the loop keeps the last one read.
        sql = string.Format("select * from user_mapmission_partment where partment_id = {0}", _partmentID);
        UserMapMissionPartmentDAO dao = new UserMapMissionPartmentDAO();
        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    dao = GetData(reader);
                }
            }
        }

        return dao;
    }

    /// <summary>
    /// 存储所有数据
    /// </summary>
    /// <param name="data"></param>
    public void Insert(UserMapMissionPartmentDAO data) {
        sql = string.Format("INSERT INTO user_mapmission_partment (partment_id, unlock_num, limit_num) " +
                            "VALUES ({0}, {1}, {2})",
            data.PartmentId, data.UnlockNum, data.LimitNum);
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }


    /// <summary>
    /// 通过deptId解锁怪物数量加1
    /// </summary>
    /// <param name="partmentId"></param>
    public void UpdateUnlockNumByPartmentId(int partmentId) {
        // Adds one to limit_num on every row with the given partment_id, so 3 becomes 4, and
        // leaves unlock_num as it is. An absent id changes nothing.
        sql = string.Format("UPDATE user_mapmission_partment SET limit_num = (limit_num+1) WHERE partment_id = {0}", partmentId);
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// 获取数据数量
    /// </summary>
    /// <returns></returns>
    public int GetRowCount() {
        sql = "SELECT COUNT(*) FROM user_mapmission_partment";
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                // COUNT(*) returns a single row, so the fallback 0 below is reached only if the
                // reader yields nothing.
                if (reader.Read())
                    return reader.GetInt32(0);
            }
        }

        return 0;
    }

    /// <summary>
    /// Columns are looked up by name, so the column order of SELECT * does not matter. All four
    /// columns must be present and hold integers.
    /// </summary>
    private UserMapMissionPartmentDAO GetData(SqliteDataReader reader) {
        return new UserMapMissionPartmentDAO {
            Id = reader.GetInt32(reader.GetOrdinal("id")),
            PartmentId = reader.GetInt32(reader.GetOrdinal("partment_id")),
            UnlockNum = reader.GetInt32(reader.GetOrdinal("unlock_num")),
            LimitNum = reader.GetInt32(reader.GetOrdinal("limit_num")),
        };
    }
}

/// <summary>
/// Row of user_mapmission_partment.
/// </summary>
public class UserMapMissionPartmentDAO
{
    public int Id { get; set; }
    public int PartmentId { get; set; }
    public int UnlockNum { get; set; }
    public int LimitNum { get; set; }
}
