/*
 * Reads and updates the user_commumity table by cid, mainly its employe_num count. Each lookup
 * runs through GetUserCommunityDao. Each method opens a DatabaseManager for its own statement and
 * writes into the shared sql field, except RestEmployNum, which uses a local string.
 */
using System.Data;
using Mono.Data.Sqlite;
using UnityEngine;

public class UserCommunityDataTool : SingleInstance<UserCommunityDataTool>
{
    private string sql = "";

    /// <summary>
    /// cv is matched against cid; the last matching row is returned, or null if there is none.
    /// </summary>
    public UserCommunityDAO FindCurrentVallage(int cv)
    {
        sql = string.Format("select * from user_commumity where cid={0}",cv);

        UserCommunityDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    // 通过DataReader 的方法获取对应的数据column
                    item = GetUserCommunityDao(reader);
                }

                reader.Close();
            }
        }
        return item;
    }

    /// <summary>
    /// Runs the same query as FindCurrentVallage but returns only employe_num, with 0 when no row
    /// has that cid.
    /// </summary>
    public int FindEmployeNum(int cid)
    {
        sql = string.Format("select * from user_commumity where cid={0}",cid);
        int num = 0;
        UserCommunityDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    item = GetUserCommunityDao(reader);
                }

                reader.Close();
            }
        }
        if( item !=null )
        {
            num = item.employe_num;
        }
        return num;
    }

    /// <summary>
    /// The statement has no WHERE clause, so employe_num becomes 1 in every row; string.Format with
    /// no arguments returns the text unchanged.
    /// </summary>
    public void RestEmployNum()
    {
        string sql2 = string.Format("UPDATE user_commumity SET employe_num = 1;");
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql2);
        }
    }

    /// <summary>
    /// Sets an absolute count; _commid is matched against cid.
    /// </summary>
    public void UpdateEmployeNum(int _num,int _commid)
    {
        sql = string.Format("update user_commumity set employe_num = {0} where cid = {1}", _num,_commid);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }


    public UserCommunityDAO GetUserCommunityDao(SqliteDataReader reader)
    {
        return new UserCommunityDAO()
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            cid = reader.GetInt32(reader.GetOrdinal("cid")),
            employe_num = reader.GetInt32(reader.GetOrdinal("employe_num")),
            resident_num = reader.GetInt32(reader.GetOrdinal("resident_num")),
        };
    }

}

/// <summary>
/// Row of user_commumity.
/// </summary>
public class UserCommunityDAO
{
    public int id { get; set; }
    public int cid { get; set; }
    public int employe_num { get; set; }
    public int resident_num { get; set; }
}
