/*
 * Reads base_employe_mapmission rows, either all of them or the one matching a mission type and
 * level, and maps each through GetMapMission.
 */
using System.Collections.Generic;
using UnityEngine;
using Mono.Data.Sqlite;

public class BaseEmployeMapMissionDataTool : SingleInstance<BaseEmployeMapMissionDataTool> {
    private string sql = "";

    public List<BaseEmployeMapMissionDAO> FindAllMapMissions() {
        sql = "SELECT * FROM base_employe_mapmission";
        List<BaseEmployeMapMissionDAO> daoList = new List<BaseEmployeMapMissionDAO>();
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                // Rows are added in the order the reader returns them; an empty table gives an
                // empty list, not null.
                while (reader.Read()) {
                    daoList.Add(GetMapMission(reader));
                }
            }
        }
        return daoList;
    }

    public BaseEmployeMapMissionDAO FindMissionByTypeAndLevel(int missionType, int level) {
        // LIMIT 1 together with the single if (reader.Read()) below means only the first matching
        // row is taken, rather than the last row a read loop would keep.
        sql = string.Format("SELECT * FROM base_employe_mapmission WHERE mission_type = {0} AND level = {1} LIMIT 1;", missionType, level);
        Debug.Log(sql);
        BaseEmployeMapMissionDAO mission = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                // Returns null when no mission has both the given type and level.
                if (reader.Read()) {
                    mission = GetMapMission(reader);
                }
            }
        }
        return mission;
    }

    /// <summary>
    /// All five columns are integers read by name, so every one must be present in the query
    /// result.
    /// </summary>
    private BaseEmployeMapMissionDAO GetMapMission(SqliteDataReader reader) {
        return new BaseEmployeMapMissionDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            mission_type = reader.GetInt32(reader.GetOrdinal("mission_type")),
            level = reader.GetInt32(reader.GetOrdinal("level")),
            limit_employe_num = reader.GetInt32(reader.GetOrdinal("limit_employe_num")),
            reward_num = reader.GetInt32(reader.GetOrdinal("reward_num"))
        };
    }
}

/// <summary>
/// Row of base_employe_mapmission.
/// </summary>
public class BaseEmployeMapMissionDAO
{
    public int id { get; set; }
    public int mission_type { get; set; }
    public int level { get; set; }
    public int limit_employe_num { get; set; }
    public int reward_num { get; set; }
}
