/*
 * Looks up one row of the base_rookie_guide table by id and maps it into a BaseRookieGuideDAO.
 * FindById writes its query text into the shared sql field and opens a DatabaseManager for that
 * single call. It then passes each row the reader yields to GetBaseRookieGuide, which copies the
 * seven columns by name.
 */
using System.Data;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 新手引导表相关查询
/// </summary>
public class BaseRookieGuideDataTool : SingleInstance<BaseRookieGuideDataTool>
{
    private string sql = "";


    /// <summary>
    /// 通过ID获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BaseRookieGuideDAO FindById(int id)
    {
        sql = string.Format("SELECT * FROM base_rookie_guide WHERE id = {0}", id);

        BaseRookieGuideDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                // If several rows match, each one overwrites item, so the last row read is
                // returned; with no match the result stays null.
                while ( reader.Read() )
                {
                    item = GetBaseRookieGuide(reader);
                }

                reader.Close();
            }
        }
        return item;
    }


    /// <summary>
    /// Columns are found by name through GetOrdinal, so the column order in the table does not
    /// matter; the reader must already be positioned on a row.
    /// </summary>
    public BaseRookieGuideDAO GetBaseRookieGuide(SqliteDataReader reader)
    {
        return new BaseRookieGuideDAO()
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            conversation = reader.GetString(reader.GetOrdinal("conversation")),
            sceneName = reader.GetString(reader.GetOrdinal("sceneName")),
            uiWnd = reader.GetString(reader.GetOrdinal("uiWnd")),
            roleid = reader.GetString(reader.GetOrdinal("roleid")),
            btnEventType = reader.GetString(reader.GetOrdinal("btnEventType")),
            objType = reader.GetInt32(reader.GetOrdinal("objType")),
        };
    }

}

/// <summary>
/// Row of base_rookie_guide.
/// </summary>
public class BaseRookieGuideDAO
{
    public int id { get; set; }
    public string conversation { get; set; }
    public string sceneName { get; set; }
    public string uiWnd { get; set; }
    public string roleid { get; set; }
    public string btnEventType { get; set; }
    public int objType { get; set; }
}
