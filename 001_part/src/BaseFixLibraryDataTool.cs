/*
 * Looks up one base_fix_library row by id and maps it into a BaseFixLibraryDAO.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseFixLibraryDataTool : SingleInstance<BaseFixLibraryDataTool> {
    private string sql = "";

    /// <summary>
    /// 通过修理ID查询修理事件
    /// </summary>
    /// <returns></returns>
    public BaseFixLibraryDAO FindByFixEventID(int id) {
        // Matches on the id column. A missing id leaves bp null, and duplicate ids resolve to the
        // last row read.
        sql = string.Format("select * from base_fix_library where id={0}", id);
        BaseFixLibraryDAO bp = null;
        using (DatabaseManager db = new DatabaseManager()) {
            // The reader is disposed before the DatabaseManager because it sits in the inner using
            // block.
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    bp = GetAssemblData(reader);
                }
            }
        }
        return bp;
    }


    /// <summary>
    /// Public mapper that reads the current row by column name: bonus_type and alert_string as
    /// strings, the other five columns as integers.
    /// </summary>
    public BaseFixLibraryDAO GetAssemblData(SqliteDataReader reader) {
        return new BaseFixLibraryDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            fix_time = reader.GetInt32(reader.GetOrdinal("fix_time")),
            build_id = reader.GetInt32(reader.GetOrdinal("build_id")),
            community_id = reader.GetInt32(reader.GetOrdinal("community_id")),
            bonus_type = reader.GetString(reader.GetOrdinal("bonus_type")),
            alert_string = reader.GetString(reader.GetOrdinal("alert_string")),
            limit_employe_num = reader.GetInt32(reader.GetOrdinal("limit_employe_num"))
        };
    }
}

/// <summary>
/// Row of base_fix_library.
/// </summary>
public class BaseFixLibraryDAO
{
    public int id { get; set; }
    public int fix_time { get; set; }
    public int build_id { get; set; }
    public int community_id { get; set; }
    public string bonus_type { get; set; }
    public string alert_string { get; set; }
    public int limit_employe_num { get; set; }
}
