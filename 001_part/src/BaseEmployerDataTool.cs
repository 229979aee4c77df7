/*
 * Queries base_employe on its own, or against user_employe to find rows not yet present there, and
 * maps every row through GetBaseEmp. A row counts as taken when user_employe holds a row with the
 * same employ_name, so the two filtered queries match on names rather than ids. FindSclassEmploye
 * and FindAllLeftEmployer split those untaken rows by employ_rating: one returns a single rating-4
 * row, the other all rows with a different rating. ParseStringData is a separate helper for
 * ';'-separated fields.
 */
using System.Collections.Generic;
using UnityEngine;
using Mono.Data.Sqlite;

public class BaseEmployerDataTool : SingleInstance<BaseEmployerDataTool> {
    private string sql = "";


    public List<BaseEmployerDAO> FindAllBaseEmploye() {
        sql = "select * from base_employe";
        List<BaseEmployerDAO> data = new List<BaseEmployerDAO>();
        BaseEmployerDAO di = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    di = GetBaseEmp(reader);
                    data.Add(di);
                }
            }
        }
        return data;
    }

  
    /// <summary>
    /// find an unhired sclass employer
    /// </summary>
    /// <returns></returns>
    public BaseEmployerDAO FindSclassEmploye() {
        // The correlated NOT EXISTS keeps only base_employe rows whose employ_name has no match in
        // user_employe. With employ_rating = 4 and LIMIT 1 the result is at most one row, and null
        // once every rating-4 name appears in user_employe.
        sql = "SELECT * FROM base_employe WHERE NOT EXISTS( SELECT 1 FROM user_employe WHERE user_employe.employ_name = base_employe.employ_name) and employ_rating = 4 LIMIT 1;";
        BaseEmployerDAO di = null;
        Debug.Log(sql);
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    di = GetBaseEmp(reader);
                }
            }
        }
        return di;
    }
    
    public List<BaseEmployerDAO> FindAllLeftEmployer() {
        // Same name filter as FindSclassEmploye with the rating condition inverted and no LIMIT,
        // so all such rows are returned; an empty list means none are left.
        sql = "SELECT * FROM base_employe WHERE NOT EXISTS( SELECT 1 FROM user_employe WHERE user_employe.employ_name = base_employe.employ_name) and employ_rating != 4;";
        BaseEmployerDAO di = null;
        List<BaseEmployerDAO> list = new List<BaseEmployerDAO>();
        Debug.Log(sql);
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    di = GetBaseEmp(reader);
                    list.Add(di);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 通过id查找
    /// </summary>
    public BaseEmployerDAO FindById(int _id) {
        sql = string.Format("SELECT * FROM base_employe WHERE id = {0};", _id);
        BaseEmployerDAO di = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                // The last matching row wins; null when the id is absent.
                while (reader.Read()) {
                    di = GetBaseEmp(reader);
                }
            }
        }
        return di;
    }


    /// <summary>
    /// find employe by name
    /// </summary>
    /// <param name="_name"></param>
    /// <returns></returns>
    public BaseEmployerDAO FindByEmployeName(string _name) {
        // Single quotes are doubled, so a name such as a'b becomes the literal 'a''b', and null is
        // treated as an empty string. LIKE still treats % and _ in the name as wildcards and, in
        // SQLite, ignores ASCII case by default, so several rows can match; the last one read is
        // returned.
        sql = "SELECT * FROM base_employe WHERE employ_name like '" + (_name ?? "").Replace("'", "''") + "';";
        BaseEmployerDAO di = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    di = GetBaseEmp(reader);
                }
            }
        }
        return di;
    }


    /// <summary>
    /// Parse a ';' separated string field
    /// </summary>
    public List<string> ParseStringData(string data) {
        List<string> resultList = new List<string>();
        // Whitespace-only input counts as empty here and is logged as a warning.
        if (string.IsNullOrWhiteSpace(data)) {
            Debug.LogWarning("The input string is null, empty, or consists only of white-space characters.");
            return resultList; // 返回一个空的列表
        }
        // Example: "3;;5;" yields ["3","5"]. Empty entries are dropped, but a whitespace-only
        // entry such as " " between semicolons is kept, because the check below is IsNullOrEmpty.
        string[] events = data.Split(';');
        foreach (string item in events) {
            if (!string.IsNullOrEmpty(item)) {
                resultList.Add(item);
            }
        }
        return resultList;
    }

    /// <summary>
    /// Maps the current row by column name. magnification is read with GetFloat, while unlock_lv,
    /// special_type and the other text columns stay unparsed strings.
    /// </summary>
    public BaseEmployerDAO GetBaseEmp(SqliteDataReader reader) {
        return new BaseEmployerDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            employ_name = reader.GetString(reader.GetOrdinal("employ_name")),
            employ_level = reader.GetInt32(reader.GetOrdinal("employ_level")),
            community_id = reader.GetInt32(reader.GetOrdinal("community_id")),
            employ_rating = reader.GetInt32(reader.GetOrdinal("employ_rating")),
            special_type = reader.GetString(reader.GetOrdinal("special_type")),
            icon = reader.GetString(reader.GetOrdinal("icon")),
            unlock_lv = reader.GetString(reader.GetOrdinal("unlock_lv")),
            slogan = reader.GetString(reader.GetOrdinal("slogan")),
            hire_money = reader.GetInt32(reader.GetOrdinal("hire_money")),
            magnification = reader.GetFloat(reader.GetOrdinal("magnification")),
            employe_exp = reader.GetInt32(reader.GetOrdinal("employe_exp")),
            lvup_money = reader.GetInt32(reader.GetOrdinal("lvup_money")),
            prefab_animation_name = reader.GetString(reader.GetOrdinal("prefab_animation_name"))
        };
    }
}

/// <summary>
/// Row of base_employe.
/// </summary>
public class BaseEmployerDAO
{
    public int id { get; set; }
    public string employ_name { get; set; }
    public int employ_level { get; set; }
    public int community_id { get; set; }
    public int employ_rating { get; set; }
    public string special_type { get; set; }
    public string icon { get; set; }
    public string unlock_lv { get; set; }
    public string slogan { get; set; }
    public int hire_money { get; set; }
    public float magnification { get; set; }
    public int employe_exp { get; set; }
    public int lvup_money { get; set; }
    public string prefab_animation_name { get; set; }
}
