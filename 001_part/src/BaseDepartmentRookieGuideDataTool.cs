/*
 * Looks up one row of base_department_rookie_guide by id and maps it into a
 * BaseDepartmentRookieGuideDAO.
 */
using Mono.Data.Sqlite;
using UnityEngine;

public class BaseDepartmentRookieGuideDataTool : SingleInstance<BaseDepartmentRookieGuideDataTool> {
    private string sql = "";

    public BaseDepartmentRookieGuideDAO FindById(int id) {
        sql = string.Format("SELECT * FROM base_department_rookie_guide WHERE id = {0}", id);

        BaseDepartmentRookieGuideDAO data = null;
        // Writes the query text to the Unity console on every call.
        Debug.Log(sql);
        using (DatabaseManager database = new DatabaseManager()) {
            using (SqliteDataReader reader = database.ExecuteQuery(sql)) {
                // If several rows carried the same id, the last one read would be returned; with
                // none, data stays null.
                while (reader.Read()) {
                    data = GetBaseRookieGuide(reader);
                }
            }
        }
        return data;
    }

    /// <summary>
    /// Public, so other code holding a reader positioned on this table can reuse the mapping.
    /// Columns are read by name: id and objType as integers and the other five as strings.
    /// </summary>
    public BaseDepartmentRookieGuideDAO GetBaseRookieGuide(SqliteDataReader reader) {
        return new BaseDepartmentRookieGuideDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            conversation = reader.GetString(reader.GetOrdinal("conversation")),
            sceneName = reader.GetString(reader.GetOrdinal("sceneName")),
            uiWnd = reader.GetString(reader.GetOrdinal("uiWnd")),
            roleid = reader.GetString(reader.GetOrdinal("roleid")),
            btnEventType = reader.GetString(reader.GetOrdinal("btnEventType")),
            objType = reader.GetInt32(reader.GetOrdinal("objType"))
        };
    }
}

/// <summary>
/// Row of base_department_rookie_guide.
/// </summary>
public class BaseDepartmentRookieGuideDAO
{
    public int id { get; set; }
    public string conversation { get; set; }
    public string sceneName { get; set; }
    public string uiWnd { get; set; }
    public string roleid { get; set; }
    public string btnEventType { get; set; }
    public int objType { get; set; }
}
