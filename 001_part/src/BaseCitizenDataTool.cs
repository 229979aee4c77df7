/*
 * Reads rows of the SQLite table base_citizen into BaseCitizenDAO objects and splits one of its
 * packed string fields. Each query method writes its SQL into the shared sql field, opens a new
 * DatabaseManager, executes the query and maps each row it reads through GetBaseCitizenDAO. That
 * mapper is the one place where column names are tied to properties. ParseCompanyExForFavorability
 * works on a string already loaded, such as a row's companyex_for_favorability, and does not touch
 * the database.
 */
using System.Collections.Generic;
using UnityEngine;
using Mono.Data.Sqlite;

public class BaseCitizenDataTool : SingleInstance<BaseCitizenDataTool> {

    /// <summary>
    /// Holds the text of the last query built. Every finder overwrites it before running, so
    /// nothing in it is reused from one call to the next.
    /// </summary>
    private string sql = "";
    public List<BaseCitizenDAO> FindByCommunityNumId(int id) {
        // id is an int, so the formatted text is a plain number. Returns an empty list, not null,
        // when no citizen has that community_num.
        sql = string.Format("select * from base_citizen where community_num = {0} ", id);
        List<BaseCitizenDAO> datas = new List<BaseCitizenDAO>();
        BaseCitizenDAO ass = null;
        using (DatabaseManager db = new DatabaseManager()) {
            // The reader sits inside the manager's using block, so it is disposed first, before
            // the DatabaseManager it came from.
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    ass = GetBaseCitizenDAO(reader);
                    datas.Add(ass);
                }
            }
        }
        return datas;
    }

    public List<BaseCitizenDAO> FindAllCitizens() {
        sql = "select * from base_citizen";
        List<BaseCitizenDAO> datas = new List<BaseCitizenDAO>();
        BaseCitizenDAO ass = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    ass = GetBaseCitizenDAO(reader);
                    datas.Add(ass);
                }
            }
        }
        return datas;
    }


    public BaseCitizenDAO FindById(int id) {
        sql = string.Format("select * from base_citizen where id = {0}", id);
        BaseCitizenDAO ass = null;
        using (DatabaseManager db= new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                // Each row read replaces the previous one, so if several rows share the id the
                // last one read is returned; with no match the result stays null.
                while (reader.Read()) {
                    ass = GetBaseCitizenDAO(reader);
                }
            }
        }
        return ass;
    }



    /// <summary>
    /// Maps the reader's current row by column name, so column order does not matter but every
    /// listed column must be in the result. id, sex, community_num and limit_favorability are read
    /// as integers and the rest as strings.
    /// </summary>
    private BaseCitizenDAO GetBaseCitizenDAO(SqliteDataReader reader) {
        return new BaseCitizenDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            name = reader.GetString(reader.GetOrdinal("name")),
            sex = reader.GetInt32(reader.GetOrdinal("sex")),
            occupation = reader.GetString(reader.GetOrdinal("occupation")),
            birthday = reader.GetString(reader.GetOrdinal("birthday")),
            place = reader.GetString(reader.GetOrdinal("place")),
            slogan = reader.GetString(reader.GetOrdinal("slogan")),
            community_num = reader.GetInt32(reader.GetOrdinal("community_num")),
            icon_path = reader.GetString(reader.GetOrdinal("icon_path")),
            standing_painting_path = reader.GetString(reader.GetOrdinal("standing_painting_path")),
            limit_favorability = reader.GetInt32(reader.GetOrdinal("limit_favorability")),
            companyex_for_favorability = reader.GetString(reader.GetOrdinal("companyex_for_favorability")),
            companyex_num = reader.GetString(reader.GetOrdinal("companyex_num")),
            companyex_bonus_1 = reader.GetString(reader.GetOrdinal("companyex_bonus_1")),
            companyex_bonus_2 = reader.GetString(reader.GetOrdinal("companyex_bonus_2")),
            companyex_bonus_3 = reader.GetString(reader.GetOrdinal("companyex_bonus_3")),
            roldmap_id = reader.GetString(reader.GetOrdinal("roldmap_id"))
        };
    }


    /// <summary>
    /// Parse the companyex_for_favorability field
    /// </summary>
    public List<string> ParseCompanyExForFavorability(string data) {
        // Flattens 'a:b' pairs separated by ';' into one list of their parts, in order. Example:
        // "1:20;2:30;" splits into "1:20", "2:30" and a trailing empty entry that is skipped,
        // giving ["1","20","2","30"]. Only empty entries between semicolons are dropped, so "1::2"
        // still yields "1", "", "2". data must not be null, since Split is called on it directly.
        List<string> tmp = new List<string>();
        string[] pairs = data.Split(';');
        foreach (string pair in pairs) {
            if (!string.IsNullOrEmpty(pair)) {
                string[] vals = pair.Split(':');
                foreach (string val in vals) {
                    tmp.Add(val);
                }
            }
        }
        return tmp;
    }
}

/// <summary>
/// Row of base_citizen.
/// </summary>
public class BaseCitizenDAO
{
    public int id { get; set; }
    public string name { get; set; }
    public int sex { get; set; }
    public string occupation { get; set; }
    public string birthday { get; set; }
    public string place { get; set; }
    public string slogan { get; set; }
    public int community_num { get; set; }
    public string icon_path { get; set; }
    public string standing_painting_path { get; set; }
    public int limit_favorability { get; set; }
    public string companyex_for_favorability { get; set; }
    public string companyex_num { get; set; }
    public string companyex_bonus_1 { get; set; }
    public string companyex_bonus_2 { get; set; }
    public string companyex_bonus_3 { get; set; }
    public string roldmap_id { get; set; }
}
