/*
 * Reads the whole base_product_special_evet table into a list of BaseProductSpecialEventDAO, one
 * object per row in the order SQLite returns them. An empty table gives an empty list.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;

public class BaseProductSpecialEvetDataTool : SingleInstance<BaseProductSpecialEvetDataTool>
{
    string sql = "";
    public List<BaseProductSpecialEventDAO> FindAll() {
        sql = "select * from base_product_special_evet";
        var data = new List<BaseProductSpecialEventDAO>();
        BaseProductSpecialEventDAO bdao = null;
        using (DatabaseManager dbm = new DatabaseManager()) {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read()) {
                    // A new object is made for each row, so each list entry is a distinct
                    // instance.
                    bdao = new BaseProductSpecialEventDAO();
                    bdao.id = reader.GetInt32(reader.GetOrdinal("id"));
                    // pid is filled from the type column, so code that needs an event's type reads
                    // pid.
                    bdao.pid = reader.GetInt32(reader.GetOrdinal("type"));
                    bdao.event_type = reader.GetInt32(reader.GetOrdinal("event_type"));
                    // Day, hour and minute are copied as three separate integers, with no
                    // conversion or range check.
                    bdao.event_time_day = reader.GetInt32(reader.GetOrdinal("event_time_day"));
                    bdao.event_time_hour = reader.GetInt32(reader.GetOrdinal("event_time_hour"));
                    bdao.event_time_minute = reader.GetInt32(reader.GetOrdinal("event_time_minute")); 
                    data.Add(bdao);
                }
            }
        }
        return data;
    }
}

/// <summary>
/// Row of base_product_special_evet; pid holds its type column.
/// </summary>
public class BaseProductSpecialEventDAO
{
    public int id { get; set; }
    public int pid { get; set; }
    public int event_type { get; set; }
    public int event_time_day { get; set; }
    public int event_time_hour { get; set; }
    public int event_time_minute { get; set; }
}
