/*
 * Reads rows of base_time_config into BaseTimeConfigDAO objects, either one row by id or the whole
 * table. Both queries write their text into the shared sql field and open a DatabaseManager for
 * that call alone. Each reader row is handed to GetBaseTimeConfigDAO for mapping.
 */
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 时间表相关查询
/// </summary>
public class BaseTimeConfigDataTool : SingleInstance<BaseTimeConfigDataTool>
{
    private string sql = "";


    /// <summary>
    /// 通过ID获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BaseTimeConfigDAO FindById(int id)
    {
        sql = string.Format("select * from base_time_config where id={0}", id);

        BaseTimeConfigDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                // Keeps the last matching row, and returns null when the id has no row.
                while ( reader.Read() )
                {
                    item = GetBaseTimeConfigDAO(reader);
                }

                reader.Close();
            }
        }
        return item;
    }

    public List<BaseTimeConfigDAO> FindAllConfigs()
    {
        sql = "select * from base_time_config";

        // An empty table yields an empty list, not null.
        List<BaseTimeConfigDAO> list = new List<BaseTimeConfigDAO>();
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    BaseTimeConfigDAO item = GetBaseTimeConfigDAO(reader);
                    list.Add(item);
                }

                reader.Close();
            }
        }
        return list;
    }

    /// <summary>
    /// time_speedup and gold_product_scale are read with GetFloat, so they arrive as
    /// single-precision floats; id and basic_time are read as 32-bit ints.
    /// </summary>
    private BaseTimeConfigDAO GetBaseTimeConfigDAO(SqliteDataReader reader)
    {
        return new BaseTimeConfigDAO()
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            basic_time = reader.GetInt32(reader.GetOrdinal("basic_time")),
            time_speedup = reader.GetFloat(reader.GetOrdinal("time_speedup")),
            gold_product_scale =reader.GetFloat(reader.GetOrdinal("gold_product_scale")),
        };
    }

}

/// <summary>
/// Plain holder for one base_time_config row; in this code only GetBaseTimeConfigDAO fills it.
/// </summary>
public class BaseTimeConfigDAO
{
    public int id { get; set; }
    public int basic_time { get; set; }
    public float time_speedup { get; set; }
    public float gold_product_scale { get; set; }

}
