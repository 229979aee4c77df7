/*
 * Reads production-unit definitions from base_produtionunit and builds BaseProdutionunitDAO
 * objects through the shared GetDAOData mapper. The list queries return every row, or every row of
 * one type. FindByCommunitData picks a building's row at a given level. FindProductionNextLevel
 * looks one level higher and wraps that row, with its parsed checkpoint, through
 * GetProdutionMoreInfo. ParseCompanyExForFavorability stands apart as a splitter for colon- and
 * semicolon-packed text. Each query overwrites the shared sql field and opens its own
 * DatabaseManager.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

public class BaseProdutionunitDataTool : SingleInstance<BaseProdutionunitDataTool>
{
    string sql = "";
    public List<BaseProdutionunitDAO> FindAll()
    {
        sql = "select * from base_produtionunit";
        List<BaseProdutionunitDAO> list = new List<BaseProdutionunitDAO>();
        BaseProdutionunitDAO to = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    to = GetDAOData(reader);
                    list.Add(to);
                }
            }
        }
        return list;
    }

    public List<BaseProdutionunitDAO> FindbyProdutionType(int type)
    {
        // Filters on the table's type column, which GetDAOData does not copy into the DAO. The
        // integer is interpolated straight into the statement.
        sql = $"select * from base_produtionunit where type = {type}";
        List<BaseProdutionunitDAO> list = new List<BaseProdutionunitDAO>();
        BaseProdutionunitDAO to = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    to = GetDAOData(reader);
                    list.Add(to);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// The first argument matches community_id and the second matches community_build_num, the
    /// reverse of their order in the SQL text. Returns null when nothing matches, and the last row
    /// read when several do.
    /// </summary>
    public BaseProdutionunitDAO FindByCommunitData(int _commitId, int commit_b_id, int level)
    {
        sql = $"select * from base_produtionunit where community_build_num = {commit_b_id} and community_id = {_commitId} and level={level}";
        BaseProdutionunitDAO to = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    to = GetDAOData(reader);
                }
            }
        }
        return to;
    }

    public BaseProdutionMoreInfoDAO FindProductionNextLevel(int _commitId, int commit_b_id, int level)
    {
        // Asks for level + 1, so level 3 fetches the level-4 row. At the highest level no row
        // exists, and the method returns null instead of wrapping anything.
        sql = $"select * from base_produtionunit where community_build_num = {commit_b_id} and community_id = {_commitId} and level={level + 1}";
        BaseProdutionunitDAO to = null;
        using (DatabaseManager dbm = new DatabaseManager())
        {
            using (SqliteDataReader reader = dbm.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    to = GetDAOData(reader);
                }
            }
        }

        if (to != null) {
            return GetProdutionMoreInfo(to);
        }
        return null;
    }

    /// <summary>
    /// 组装BaseProdutionMoreInfoDAO
    /// </summary>
    BaseProdutionMoreInfoDAO GetProdutionMoreInfo(BaseProdutionunitDAO bpDAO) {
        // Wraps the row. Only when isSpecial is 1 does it parse checkpoint as semicolon-separated
        // type:comm_id:level triples. Otherwise special_list stays empty but not null.
        var bDAO = new BaseProdutionMoreInfoDAO();
        bDAO.baseProDao = bpDAO;
        bDAO.special_list = new List<ProUnit>();
        if (bpDAO.isSpecial == 1) {
            var temps = bpDAO.checkpoint.Split(';');
            for (int i = 0; i < temps.Length; i++) {
                // Parsing stops at the first empty entry, so a trailing semicolon is harmless:
                // "1:20:3;2:21:1;" gives two ProUnit entries. Any entries after an empty one are
                // ignored as well.
                if (temps[i].Equals("")) { break; }
                var temp1 = temps[i].Split(':');
                var u = new ProUnit();
                // int.Parse throws on non-numeric text, and a triple with fewer than three parts
                // throws an index error; either aborts the whole call.
                u.type = int.Parse(temp1[0]);
                u.comm_id = int.Parse(temp1[1]);
                u.level = int.Parse(temp1[2]);
                bDAO.special_list.Add(u);
            }
        }
        return bDAO;
    }

    /// <summary>
    /// Flattens both separators into one list, in order, so "5:10;6:20;" becomes
    /// ["5","10","6","20"]. Empty semicolon groups are skipped, but an empty piece between two
    /// colons is kept. A null argument throws.
    /// </summary>
    public List<string> ParseCompanyExForFavorability(string data) {
        List<string> ssss = new List<string>();
        foreach (var t1 in data.Split(';'))
        {
            if (!String.IsNullOrEmpty(t1))
                foreach (var t2 in t1.Split(':'))
                {
                    ssss.Add(t2);
                }
        }

        return ssss;
    }

    /// <summary>
    /// Maps every column by name. productivity and levelup_time are read as floats, while
    /// checkpoint, citizen_id and special_lvup_gain_type stay raw strings.
    /// </summary>
    BaseProdutionunitDAO GetDAOData(SqliteDataReader reader)
    {
        return new BaseProdutionunitDAO
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),

            icon = reader.GetString(reader.GetOrdinal("icon")),

            productionunit_name = reader.GetString(reader.GetOrdinal("productionunit_name")),

            community_build_num = reader.GetInt32(reader.GetOrdinal("community_build_num")),

            community_id = reader.GetInt32(reader.GetOrdinal("community_id")),

            productivity = reader.GetFloat(reader.GetOrdinal("productivity")),

            product_type = reader.GetInt32(reader.GetOrdinal("product_type")),

            special_exp = reader.GetInt32(reader.GetOrdinal("special_exp")),

            level = reader.GetInt32(reader.GetOrdinal("level")),

            isSpecial = reader.GetInt32(reader.GetOrdinal("isSpecial")),

            checkpoint = reader.GetString(reader.GetOrdinal("checkpoint")),

            levelmoney = reader.GetInt32(reader.GetOrdinal("levelmoney")),

            levelup_time = reader.GetFloat(reader.GetOrdinal("levelup_time")),

            special_lvup_gain_type = reader.GetString(reader.GetOrdinal("special_lvup_gain_type")),

            limit_employe_num = reader.GetInt32(reader.GetOrdinal("limit_employe_num")),

            build_prefab_name = reader.GetString(reader.GetOrdinal("build_prefab_name")),

            spec_lvup_anim = reader.GetString(reader.GetOrdinal("spec_lvup_anim")),

            spec_complete = reader.GetString(reader.GetOrdinal("spec_complete")),

            citizen_id = reader.GetString(reader.GetOrdinal("citizen_id")),

            citizen_favor_up_num = reader.GetInt32(reader.GetOrdinal("citizen_favor_up_num")),

        };
    }
}

/// <summary>
/// One type:comm_id:level triple taken from a checkpoint string, in that order.
/// </summary>
public class ProUnit
{
    public int type { get; set; }
    public int comm_id { get; set; }
    public int level { get; set; }
}

/// <summary>
/// Row of base_produtionunit.
/// </summary>
public class BaseProdutionunitDAO
{
    public int id { get; set; }
    public string icon { get; set; }
    public string productionunit_name { get; set; }
    public int community_build_num { get; set; }
    public int community_id { get; set; }
    public float productivity { get; set; }
    public int product_type { get; set; }
    public int special_exp { get; set; }
    public int level { get; set; }
    public int isSpecial { get; set; }
    public string checkpoint { get; set; }
    public int levelmoney { get; set; }
    public float levelup_time { get; set; }
    public string special_lvup_gain_type { get; set; }
    public int limit_employe_num { get; set; }
    public string build_prefab_name { get; set; }
    public string spec_lvup_anim { get; set; }
    public string spec_complete { get; set; }
    public string citizen_id { get; set; }
    public int citizen_favor_up_num { get; set; }
}

/// <summary>
/// A base_produtionunit row with its checkpoint parsed.
/// </summary>
public class BaseProdutionMoreInfoDAO
{
    public BaseProdutionunitDAO baseProDao { get; set; }
    public List<ProUnit> special_list { get; set; }
}
