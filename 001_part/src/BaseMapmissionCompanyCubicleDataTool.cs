/*
 * Reads rows of the base_mapmission_company_cubicle SQLite table and maps each one through GetData
 * into a BaseMapmissionCompanyCubicleDAO. Every public query writes its SQL into the shared sql
 * field and opens its own DatabaseManager and reader inside using blocks, so both are disposed
 * even when reading throws. The list queries differ only in their filter: none, one unlock level,
 * or the lowest unlock level of each department. FindByPartmentID returns a single object. Integer
 * filters are formatted straight into the SQL text.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseMapmissionCompanyCubicleDataTool : SingleInstance<BaseMapmissionCompanyCubicleDataTool>
{
    /// <summary>
    /// Holds only the text of the most recent query. Each method overwrites it before running, so
    /// it carries nothing from one call to the next.
    /// </summary>
    string sql = "";

    /// <summary>
    /// 获得全部数据
    /// </summary>
    public List<BaseMapmissionCompanyCubicleDAO> FindAll() {
        sql = "SELECT * FROM base_mapmission_company_cubicle";
        var data = new List<BaseMapmissionCompanyCubicleDAO>();
        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    data.Add(GetData(reader));
                }
            }
        }
        return data;
    }
    
    /// <summary>
    /// 获得对应等级数据
    /// </summary>
    public List<BaseMapmissionCompanyCubicleDAO> FindAllByLevel(int level) {
        // The level is concatenated into the statement, so level 3 gives "... WHERE unlock_lv =
        // 3". The statement is also written to the Unity console on every call.
        sql = "SELECT * FROM base_mapmission_company_cubicle WHERE unlock_lv = " + level;
        UnityEngine.Debug.Log(sql);
        var data = new List<BaseMapmissionCompanyCubicleDAO>();
        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    data.Add(GetData(reader));
                }
            }
        }
        return data;
    }
    
    /// <summary>
    /// 查找全部数据，同一个部门数据只有那些解锁等级最低的数据
    /// </summary>
    public List<BaseMapmissionCompanyCubicleDAO> FindAllPartmenUnlockLv() {
        // The row-value IN keeps every row whose (partment_id, unlock_lv) pair equals its
        // department's minimum. A department with rows at levels 2, 2 and 5 yields both level-2
        // rows, not one.
        sql = "SELECT * FROM base_mapmission_company_cubicle WHERE (partment_id, unlock_lv) IN (SELECT partment_id, MIN(unlock_lv) FROM base_mapmission_company_cubicle GROUP BY partment_id);";
        var data = new List<BaseMapmissionCompanyCubicleDAO>();
        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    data.Add(GetData(reader));
                }
            }
        }
        return data;
    }
    
    /// <summary>
    /// 通过部门ID查找对应数据，因为一个部门对应多个数据，取最低解锁等级的
    /// </summary>
    public BaseMapmissionCompanyCubicleDAO FindByPartmentID(int _pID) {
        // Sorting ascending with LIMIT 1 picks the lowest unlock level, so the loop below runs at
        // most once.
        sql = string.Format("SELECT * FROM base_mapmission_company_cubicle WHERE partment_id = {0} ORDER BY unlock_lv asc LIMIT 1 ", _pID);
        // When no row matches, this default object is returned unchanged, with zero numbers and a
        // null PartmentName, so callers never get null.
        var data = new BaseMapmissionCompanyCubicleDAO();
        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    data = GetData(reader);
                }
            }
        }
        return data;
    }

    /// <summary>
    /// Columns are looked up by name, so renaming a column breaks every query in this class at this
    /// point.
    /// </summary>
    BaseMapmissionCompanyCubicleDAO GetData(SqliteDataReader reader)
    {
        var to = new BaseMapmissionCompanyCubicleDAO();
        to.Id = reader.GetInt32(reader.GetOrdinal("id"));
        to.PartmentId = reader.GetInt32(reader.GetOrdinal("partment_id"));
        to.PartmentName = reader.GetString(reader.GetOrdinal("partment_name"));
        to.UnlockLv = reader.GetInt32(reader.GetOrdinal("unlock_lv"));
        to.CubicleNum = reader.GetInt32(reader.GetOrdinal("cubicle_num"));
        return to;
    }
}

/// <summary>
/// Row of base_mapmission_company_cubicle.
/// </summary>
public class BaseMapmissionCompanyCubicleDAO
{
    public int Id { get; set; }
    public int PartmentId { get; set; }
    public string PartmentName { get; set; }
    public int UnlockLv { get; set; }
    public int CubicleNum { get; set; }
}
