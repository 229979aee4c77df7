/*
 * Looks up the base_fix_updateing row for a level difference and returns its level_diff and gain
 * as a BaseFixUpdateDAO.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseFixUpdateDataTool : SingleInstance<BaseFixUpdateDataTool> {
    private string sql = "";

    public BaseFixUpdateDAO FindByLevelDiff(int _lvDiff) {
        // Returns null when no row has this level_diff; duplicates resolve to the last row read.
        sql = string.Format("select * from base_fix_updateing where level_diff={0}", _lvDiff);
        BaseFixUpdateDAO bfuDAO = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    bfuDAO = GetBFU(reader);
                }
            }
        }
        return bfuDAO;
    }

    /// <summary>
    /// Only two columns are mapped, with gain read through GetFloat.
    /// </summary>
    private BaseFixUpdateDAO GetBFU(SqliteDataReader _reader) { 
        return new BaseFixUpdateDAO() { 
            level_diff = _reader.GetInt32(_reader.GetOrdinal("level_diff")),
            gain = _reader.GetFloat(_reader.GetOrdinal("gain"))
        };
    }
}

/// <summary>
/// Row of base_fix_updateing.
/// </summary>
public class BaseFixUpdateDAO
{
    public int level_diff { get; set; }
    public float gain { get; set; }
}
