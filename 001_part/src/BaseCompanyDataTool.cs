/*
 * Loads base_company rows by level and, for the next level, expands the packed spec_condition text
 * into typed conditions. FindByCurLevel returns the raw BaseCompanyDAO. FindNextLevel queries
 * level currentLevel + 1 and passes the row to GetBaseCompanyMoreInfo, which wraps it in a
 * BaseCompanyMoreInfoDAO with a parsed list of BaseComType entries. Both queries build their SQL
 * in the shared sql field and map rows through GetBaseCompanyDAO.
 */
using Mono.Data.Sqlite;
using System.Collections.Generic;
using UnityEngine;

public class BaseCompanyDataTool : SingleInstance<BaseCompanyDataTool> {
    private string sql = "";

    /// <summary>
    /// Query the next level of the company
    /// </summary>
    public BaseCompanyMoreInfoDAO FindNextLevel(int currentLevel) {
        // For currentLevel 3 this selects level 4. The last matching row read wins, and bp stays
        // null if that level has no row.
        sql = string.Format("select * from base_company where level={0}", currentLevel + 1);
        BaseCompanyDAO bp = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    bp = GetBaseCompanyDAO(reader);
                }
            }
        }
        return GetBaseCompanyMoreInfo(bp);
    }
    public BaseCompanyDAO FindByCurLevel(int _lv) {
        sql = string.Format("select * from base_company where level={0}", _lv);
        BaseCompanyDAO bp = null;
        using (DatabaseManager db = new DatabaseManager()) {
            using (SqliteDataReader reader = db.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    bp = GetBaseCompanyDAO(reader);
                }
            }
        }
        return bp;
    }
    /// <summary>
    /// bpDao must be non-null, because its isSpecial is read without a check. The spec_condition
    /// list is always created, so callers get an empty list rather than null when isSpecial is not
    /// 1.
    /// </summary>
    private BaseCompanyMoreInfoDAO GetBaseCompanyMoreInfo(BaseCompanyDAO bpDao) {
        BaseCompanyMoreInfoDAO dao = new BaseCompanyMoreInfoDAO();
        dao.baseCompanyDAO = bpDao;
        dao.spec_condition = new List<BaseComType>();
        if (bpDao.isSpecial == 1) {
            string[] _conditions = bpDao.spec_condition.Split(';');
            
            // Example: "1:10:0:0;2:5:3:0;" gives two entries, type 1 with conditions 10, 0, 0 and
            // type 2 with 5, 3, 0. The trailing ';' produces an empty segment that ends the loop.
            for (int i=0;i < _conditions.Length; i++) {
                // An empty segment stops parsing entirely rather than being skipped, so no groups
                // after a ";;" are read.
                if (_conditions[i].Equals("")) {
                    break;
                }
                // Each group needs at least four ':'-separated integers. Fewer parts throw
                // IndexOutOfRangeException, non-numeric parts make int.Parse throw
                // FormatException, and extra parts are ignored.
                string[] ssArr = _conditions[i].Split(':');
                BaseComType spec_condition = new BaseComType();
                spec_condition.type = int.Parse(ssArr[0]);
                spec_condition.condition1 = int.Parse(ssArr[1]);
                spec_condition.condition2 = int.Parse(ssArr[2]);
                spec_condition.condition3 = int.Parse(ssArr[3]);
                dao.spec_condition.Add(spec_condition);
            }
        }
        
        return dao;
    }


    private BaseCompanyDAO GetBaseCompanyDAO(SqliteDataReader reader) {
        return new BaseCompanyDAO() {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            level = reader.GetInt32(reader.GetOrdinal("level")),
            level_exp = reader.GetInt32(reader.GetOrdinal("level_exp")),
            isSpecial = reader.GetInt32(reader.GetOrdinal("isSpecial")),
            spec_condition = reader.GetString(reader.GetOrdinal("spec_condition")),
            lvup_des_1_text = reader.GetString(reader.GetOrdinal("lvup_des_1_text")),
            lvup_des_2_text = reader.GetString(reader.GetOrdinal("lvup_des_2_text")),
            lvup_des_1_icon = reader.GetString(reader.GetOrdinal("lvup_des_1_icon")),
            lvup_des_2_icon = reader.GetString(reader.GetOrdinal("lvup_des_2_icon")),
            compayn_icon = reader.GetString(reader.GetOrdinal("compayn_icon")),
        };
    }


}

/// <summary>
/// Row of base_company.
/// </summary>
public class BaseCompanyDAO
{
    public int id { get; set; }
    public int level { get; set; }
    public int level_exp { get; set; }
    public int isSpecial { get; set; }
    public string spec_condition { get; set; }
    public string lvup_des_1_text { get; set; }
    public string lvup_des_2_text { get; set; }
    public string lvup_des_1_icon { get; set; }
    public string lvup_des_2_icon { get; set; }
    public string compayn_icon { get; set; }
}

/// <summary>
/// A base_company row with its spec_condition parsed.
/// </summary>
public class BaseCompanyMoreInfoDAO
{
    public BaseCompanyDAO baseCompanyDAO { get; set; }
    public List<BaseComType> spec_condition { get; set; }
}

/// <summary>
/// One "type:condition1:condition2:condition3" group of base_company.spec_condition.
/// </summary>
public class BaseComType
{
    public int type { get; set; }
    public int condition1 { get; set; }
    public int condition2 { get; set; }
    public int condition3 { get; set; }
}
