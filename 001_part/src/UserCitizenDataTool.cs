/*
 * Reads and updates rows of user_citizen, keyed by cid: one citizen, all citizens, a favorability
 * or a named companyex column, or a reset of every row. Each method writes its statement into the
 * shared sql field, except ResetAllCitizen, which uses a local string. Each method opens a
 * DatabaseManager for that call alone, and GetUserCitizenDAO maps reader rows for both queries.
 */
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 市民表相关查询
/// </summary>
public class UserCitizenDataTool : SingleInstance<UserCitizenDataTool>
{
    private string sql = "";


    /// <summary>
    /// 通过ID获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public UserCitizenDAO FindByCId(int id)
    {
        // Matches on cid, not on the id column; the last matching row is kept, and no match
        // returns null.
        sql = string.Format("select * from user_citizen where cid={0}", id);

        UserCitizenDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    item = GetUserCitizenDAO(reader);
                }

                reader.Close();
            }
        }
        return item;
    }

    public List<UserCitizenDAO> FindAllCitizens()
    {
        sql = "select * from user_citizen";

        List<UserCitizenDAO> list = new List<UserCitizenDAO>();
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    UserCitizenDAO item = GetUserCitizenDAO(reader);
                    list.Add(item);
                }

                reader.Close();
            }
        }
        return list;
    }

    /// <summary>
    /// The column name is spliced into the statement text, so IsColumnName is checked first, and a
    /// rejected name returns without touching the database. Example: "current_companyex_1" passes,
    /// while "x = 0" fails at its first space.
    /// </summary>
    public void UpdateCurrentCompanyex(string _companyex,int _index ,int _cid)
    {
        if( !IsColumnName(_companyex) )
        {
            return;
        }
        sql = string.Format("update user_citizen set {0} = {1} where cid={2}", _companyex,_index,_cid);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// Accepts only ASCII letters, digits and underscore, with at least one character; null or
    /// empty gives false.
    /// </summary>
    private static bool IsColumnName(string name)
    {
        if( string.IsNullOrEmpty(name) )
        {
            return false;
        }
        foreach( char c in name )
        {
            if( !((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_') )
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Overwrites favorability with the given value rather than adding to it.
    /// </summary>
    public void UpdateCurrentFavorability(int _cfavor, int _cid)
    {
        sql = string.Format("update user_citizen set current_favorability = {0} where cid={1}",_cfavor, _cid);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// The statement has no WHERE clause, so favorability and both companyex columns go to 0 for
    /// every citizen; the bonus state columns are left as they are.
    /// </summary>
    public void ResetAllCitizen()
    {
        string sql2 = "UPDATE \"user_citizen\" SET \"current_favorability\" = 0, \"current_companyex_1\" = 0, \"current_companyex_2\" = 0;";
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql2);
        }
    }

    /// <summary>
    /// Reads all eight columns by name as 32-bit ints.
    /// </summary>
    private UserCitizenDAO GetUserCitizenDAO(SqliteDataReader reader)
    {
        return new UserCitizenDAO()
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            cid = reader.GetInt32(reader.GetOrdinal("cid")),
            current_favorability = reader.GetInt32(reader.GetOrdinal("current_favorability")),
            bonus_1_state = reader.GetInt32(reader.GetOrdinal("bonus_1_state")),
            bonus_2_state = reader.GetInt32(reader.GetOrdinal("bonus_2_state")),
            bonus_3_state = reader.GetInt32(reader.GetOrdinal("bonus_3_state")),
            current_companyex_1 = reader.GetInt32(reader.GetOrdinal("current_companyex_1")),
            current_companyex_2 = reader.GetInt32(reader.GetOrdinal("current_companyex_2")),
        };
    }

}

/// <summary>
/// Row of user_citizen.
/// </summary>
public class UserCitizenDAO
{
    public int id { get; set; }
    public int cid { get; set; }
    public int current_favorability { get; set; }
    public int bonus_1_state { get; set; }
    public int bonus_2_state { get; set; }
    public int bonus_3_state { get; set; }
    public int current_companyex_1 { get; set; }
    public int current_companyex_2 { get; set; }
}
