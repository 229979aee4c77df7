/*
 * Fetches the base_plot_category row for one event id and maps it through GetDisemmable into a
 * BasePlotCategoryDAO. Returns null when the event has no row.
 */
using Mono.Data.Sqlite;

public class BasePlotCategoryDataTool : SingleInstance<BasePlotCategoryDataTool>
{
    string sql = "";

    public BasePlotCategoryDAO FindplotcategoryByEventId(int eventid)
    {
        sql = string.Format("select * from base_plot_category where event_id = {0}", eventid);
        // Each matching row overwrites the previous result, so when several rows share an event_id
        // the last one read is returned.
        BasePlotCategoryDAO too = null;

        using (DatabaseManager ddd = new DatabaseManager())
        {
            using (SqliteDataReader reader = ddd.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    too = GetDisemmable(reader);
                }
            }
        }
        return too;
    }



    /// <summary>
    /// Maps one row by column name with no conversion. is_stop_time is kept as an integer, and
    /// need_fightready and opening_anim are kept as raw text.
    /// </summary>
    public BasePlotCategoryDAO GetDisemmable(SqliteDataReader reader)
    {
        var to = new BasePlotCategoryDAO();
        to.id = reader.GetInt32(reader.GetOrdinal("id"));
        to.comm_id = reader.GetInt32(reader.GetOrdinal("comm_id"));
        to.event_id = reader.GetInt32(reader.GetOrdinal("event_id"));
        to.event_name = reader.GetString(reader.GetOrdinal("event_name"));
        to.event_context = reader.GetString(reader.GetOrdinal("event_context"));
        to.opening_anim = reader.GetString(reader.GetOrdinal("opening_anim"));
        to.is_stop_time = reader.GetInt32(reader.GetOrdinal("is_stop_time"));
        to.comm_id = reader.GetInt32(reader.GetOrdinal("comm_id"));
        to.need_fightready = reader.GetString(reader.GetOrdinal("need_fightready"));
        return to;
    }
}

/// <summary>
/// Row of base_plot_category.
/// </summary>
public class BasePlotCategoryDAO
{
    public int id { get; set; }
    public int comm_id { get; set; }
    public int event_id { get; set; }
    public string event_name { get; set; }
    public string event_context { get; set; }
    public string opening_anim { get; set; }
    public int is_stop_time { get; set; }
    public string need_fightready { get; set; }
}
