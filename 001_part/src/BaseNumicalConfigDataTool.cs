/*
 * Looks up one row of base_numical_config by id and copies its two integer columns into a
 * BaseNumicalConfigDAO.
 */
using Mono.Data.Sqlite;

public class BaseNumicalConfigDataTool : SingleInstance<BaseNumicalConfigDataTool>
{
    string sql = "";
    public BaseNumicalConfigDAO FindById(int _id)
    {
        sql = string.Format("select * from base_numical_config where id = {0}", _id);
        // Stays null when no row has this id, so callers must check it. If several rows matched,
        // the last one read would win.
        BaseNumicalConfigDAO to = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    to = new BaseNumicalConfigDAO();
                    to.base_fix_updating_num = reader.GetInt32(reader.GetOrdinal("base_fix_updating_num"));
                    to.base_limit_fix_small_num = reader.GetInt32(reader.GetOrdinal("base_limit_fix_small_num"));
                }
            }
        }
        return to;
    }
}

/// <summary>
/// The two columns of base_numical_config that the game reads.
/// </summary>
public class BaseNumicalConfigDAO
{
    public int base_fix_updating_num { get; set; }
    public int base_limit_fix_small_num { get; set; }
}
