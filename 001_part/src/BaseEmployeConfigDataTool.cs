/*
 * Reads base_employe_config rows by level, returning either just the lv_up_gold amount or the
 * whole mapped row.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseEmployeConfigDataTool : SingleInstance<BaseEmployeConfigDataTool> {
    private string sql = "";

    public int FindByLevel(int _lv) {
        sql = string.Format("select * from base_employe_config where level = {0};", _lv);
        Debug.Log(sql);
        BaseEmployeConfigDAO bp = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    bp = GetAssemblyData(reader);
                }
            }
        }
        // A row for the level must exist: with no match bp is still null and reading lv_up_gold
        // throws NullReferenceException.
        return bp.lv_up_gold;
    }

    public BaseEmployeConfigDAO FindByLevelTotalData(int _lv) {
        sql = string.Format("select * from base_employe_config where level = {0};", _lv);
        BaseEmployeConfigDAO bp = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    // Duplicate rows for one level resolve to the last one read.
                    bp = GetAssemblyData(reader);
                }
            }
        }
        // Unlike FindByLevel, this returns null when no row has that level, leaving the check to
        // the caller.
        return bp;
    }

    /// <summary>
    /// Shared by both finders; reads the four integer columns by name from the reader's current
    /// row.
    /// </summary>
    public BaseEmployeConfigDAO GetAssemblyData(SqliteDataReader reader) {
        return new BaseEmployeConfigDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            level = reader.GetInt32(reader.GetOrdinal("level")),
            lv_up_gold = reader.GetInt32(reader.GetOrdinal("lv_up_gold")),
            lv_up_exp = reader.GetInt32(reader.GetOrdinal("lv_up_exp"))
        };
    }
}

/// <summary>
/// Row of base_employe_config.
/// </summary>
public class BaseEmployeConfigDAO
{
    public int id { get; set; }
    public int level { get; set; }
    public int lv_up_gold { get; set; }
    public int lv_up_exp { get; set; }
}
