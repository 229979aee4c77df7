/*
 * Reads and updates rows of user_produtionunit, one per building, keyed by community_num and
 * commmunity_build_num, with the building's level, income and repair-event state. GetUPDAO turns
 * each row into a UserProdutionunitDAO and splits build_state, fix_event_id, fix_time and
 * triger_time into two event objects. The update methods write those values back from the same
 * objects, so a DAO passed to them needs both objects set. Float columns are written with the
 * invariant culture, so the decimal mark is always a period whatever the device locale. Other
 * methods reset every row, or count buildings at or above a level within a community.
 */
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 生产单位数据表
/// </summary>
public class UserProductionunitDataTool : SingleInstance<UserProductionunitDataTool> {
    /// <summary>
    /// Each method overwrites this before running its statement.
    /// </summary>
    private string sql = "";


    /// <summary>
    /// The arguments are in the opposite order to the SQL: the second matches community_num and the
    /// first matches commmunity_build_num. Returns null when nothing matches, and the last row read
    /// when several do.
    /// </summary>
    public UserProdutionunitDAO FindProductionunityByNumandCom(int commmunity_build_num, int commmunity_num) {
        sql = string.Format("select * from user_produtionunit where community_num={0} and commmunity_build_num={1}",
            commmunity_num, commmunity_build_num);
        UserProdutionunitDAO uproduction = null;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    uproduction = GetUPDAO(reader);
                }
            }
        }

        return uproduction;
    }
    /// <summary>
    /// Returns how many rows are at or above the given level. With _sp equal to 100 it counts the
    /// other buildings of community comm_id, leaving out build number comm_num_id; any other _sp
    /// counts rows of build number comm_num_id in every community. Example: buildings 1, 2 and 3 of
    /// community 5 at levels 2, 3 and 1, with comm_num_id 1, level 2 and _sp 100, give 1, because
    /// only building 2 is counted.
    /// </summary>
    public int CheckCommunityProLevelAverage(int comm_num_id, int level, int comm_id, int _sp) {
        string sql_select = "";

        // 判断是哪一个来进行计算
        if (_sp == 100) {
            sql_select = string.Format("community_num = {0} AND level >= {1} AND commmunity_build_num != {2}", comm_id, level, comm_num_id);

        } else {
            sql_select = string.Format("(commmunity_build_num = {0} AND level >= {1})", comm_num_id, level);
        }
        sql = "SELECT COUNT(*) FROM user_produtionunit WHERE " + sql_select;

        int count = 0;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    // The count is read by its result column name, COUNT(*). The aggregate returns
                    // a single row, so the loop body runs once.
                    count = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                }
            }
        }

        return count;
    }

    // 忠诚度计算检查周边建筑中是否有小于parameter _gcSettingDAO.userContributions1等级的生产单位
    public int CheckCommunityAllBuildingAverage(int level, int comm_id) {
        // Counts every building of the community at or above the level, leaving none out. With
        // levels 2, 3 and 1 and a level of 2, it returns 2.
        sql = string.Format("select COUNT(*) from user_produtionunit where community_num = {0} and level >= {1} ", comm_id, level);
        int count = 0;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    count = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                }
            }
        }

        return count;
    }
    /// <summary>
    /// 根据社会单位id查询
    /// </summary>
    /// <param name="commid"></param>
    /// <returns></returns>
    public List<UserProdutionunitDAO> FindByCommId(int commid) {
        // Returns an empty list, not null, when the community has no rows.
        sql = string.Format("select * from user_produtionunit where community_num={0}", commid);
        List<UserProdutionunitDAO> uproductionlist = new List<UserProdutionunitDAO>();
        UserProdutionunitDAO uproduction = null;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    uproduction = GetUPDAO(reader);
                    uproductionlist.Add(uproduction);
                }
            }
        }

        return uproductionlist;
    }

    // 重玩累的数值恢复
    // 除了政府1,卫生所2没有维修费用要
    // 生产等级恢复到1
    public void UpdateBackToFuture() {
        // 修改生产机构玩法的数值
        sql = "UPDATE user_produtionunit SET build_state = 0, isbuilding = 0, building_countdown = 0.0, fix_time = 0.0, fix_event_id = 0, triger_time = 0.0, quit_income = 0,level=0;";
        // This update clears the build, countdown, repair and income fields and sets every level
        // to 0. It must run before the two updates below, because running it last would put rows 1
        // and 2 back to level 0.
        SQLiteHelper.getInstance().ExecuteQuery(sql);
        // Only rows with id 1 and id 2 return to level 1; the match is on the id column, not on
        // commmunity_build_num.
        string sqlid1 = "UPDATE user_produtionunit SET level=1 WHERE id = 1";
        string sqlid2 = "UPDATE user_produtionunit SET level=1 WHERE id = 2";

        SQLiteHelper.getInstance().ExecuteQuery(sqlid1);
        SQLiteHelper.getInstance().ExecuteQuery(sqlid2);
    }

    /// <summary>
    /// 更新单个建筑的特殊状态
    /// </summary>
    /// <param name="_ap"></param>
    public void UpdateSingleBuildSpecialState(UserProdutionunitDAO _ap) {
        // Writes state, level, building countdown, fix_time and income, and leaves fix_event_id
        // and triger_time as stored. Both event objects must be set, or the property access throws
        // a NullReferenceException.
        sql = "update user_produtionunit set " +
              $"build_state = {(int)_ap.buildingSpecialEventDAO.buildingState} , " +
              $"level = {_ap.level} ," +
              $"building_countdown = {_ap.building_countdown.ToString(CultureInfo.InvariantCulture)} ," +
              $"fix_time = {_ap.singleFixEventDAO.fix_time.ToString(CultureInfo.InvariantCulture)} , " +
              $"quit_income = {_ap.quit_income} " +
              $"where community_num={_ap.community_num} and commmunity_build_num ={_ap.commmunity_build_num};";
        Debug.Log(sql);
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// 根据数组生产
    /// </summary>
    /// <param name="_ap"></param>
    public void UpdateALLUserProduction(List<UserProdutionunitDAO> _ap) {
        // Each row gets at most one statement; the shorter second statement is only built when the
        // full update is not, so building_countdown and fix_time are kept for those states.
        for (int i = 0; i < _ap.Count; i++) {
            // Broken, under repair and special upgrading write all seven fields, including
            // building_countdown and fix_time. A BuildingRunning row takes the shorter statement
            // below.
            if (_ap[i].buildingSpecialEventDAO.buildingState == BuildingState.BuildingBreak ||
                _ap[i].buildingSpecialEventDAO.buildingState == BuildingState.BuildingFixing ||
                _ap[i].buildingSpecialEventDAO.buildingState == BuildingState.BuildingSpecialUpdating) {
                sql = "update user_produtionunit set " +
                      $"build_state = {(int)_ap[i].buildingSpecialEventDAO.buildingState} , " +
                      $"level = {_ap[i].level} ," +
                      $"building_countdown = {_ap[i].building_countdown.ToString(CultureInfo.InvariantCulture)} ," +
                      $"fix_time = {_ap[i].singleFixEventDAO.fix_time.ToString(CultureInfo.InvariantCulture)} , " +
                      $"fix_event_id = {_ap[i].buildingSpecialEventDAO.eventId} ," +
                      $"triger_time = {_ap[i].singleFixEventDAO.triger_time.ToString(CultureInfo.InvariantCulture)} ," +
                      $"quit_income = {_ap[i].quit_income} " +
                      $"where community_num={_ap[i].community_num} and commmunity_build_num ={_ap[i].commmunity_build_num};";
            }
            
            // GetUPDAO always sets singleFixEventDAO, so for rows read from the database this
            // branch runs whenever the full update above was not built.
            else if (_ap[i].singleFixEventDAO != null) {
                sql = "update user_produtionunit set " +
                      $"build_state = {(int)_ap[i].buildingSpecialEventDAO.buildingState} , " +
                      $"triger_time = {_ap[i].singleFixEventDAO.triger_time.ToString(CultureInfo.InvariantCulture)} ," +
                      $"fix_event_id = {_ap[i].buildingSpecialEventDAO.eventId} ," +
                      $"level = {_ap[i].level} ," +
                      $"quit_income = {_ap[i].quit_income} "+
                      $"where community_num={_ap[i].community_num} and commmunity_build_num ={_ap[i].commmunity_build_num};";
            }

            Debug.Log(sql);
            // Each row opens its own DatabaseManager, so a list of n rows runs n separate
            // statements, one after another.
            using (DatabaseManager DBM = new DatabaseManager()) {
                DBM.ExecuteNonQuery(sql);
            }
        }
    }

    public void UpdateUserProductionWhenFixfinsh(int _commid, int _buildid) {
        // Marks a repaired building as normal again: build_state 0 and all three repair fields set
        // to zero, while level, building_countdown and quit_income keep their stored values.
        sql = "update user_produtionunit set build_state = 0 , fix_time = 0 , fix_event_id = 0 ," +
              $"triger_time = 0 where community_num={_commid} and commmunity_build_num ={_buildid};";
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    public List<UserProdutionunitDAO> FindALL() {
        // Uses the same mapping as FindByCommId but with no filter, so an empty table gives an
        // empty list.
        sql = "select * from user_produtionunit";
        List<UserProdutionunitDAO> uproductionlist = new List<UserProdutionunitDAO>();
        UserProdutionunitDAO uproduction = null;
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    uproduction = GetUPDAO(reader);
                    uproductionlist.Add(uproduction);
                }
            }
        }

        return uproductionlist;
    }
    /// <summary>
    /// 根据社会单位和生产等级进行升级
    /// </summary>
    /// <param name="lv"></param>
    /// <param name="cm"></param>
    /// <param name="cmId"></param>
    public void UpdateUPLevelByCommIdAndBuildId(int lv, int cm, int cmId) {
        // Sets the level outright rather than adding to it. The arguments are the level, then
        // community_num, then commmunity_build_num.
        sql = string.Format("update user_produtionunit set level={0} where community_num = {1} and commmunity_build_num = {2}", lv, cm, cmId);
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    public void SaveIncomeByCommIdAndBuildId(int lv, int cm, int cmId) {
        // The first argument, named lv, is the income written to quit_income, and it replaces the
        // stored value.
        sql = string.Format("update user_produtionunit set quit_income={0} where community_num = {1} and commmunity_build_num = {2}", lv, cm, cmId);
        using (DatabaseManager DBM = new DatabaseManager()) {
            DBM.ExecuteNonQuery(sql);
        }
    }

    public string CheckGovermentLv() {
        // Joins each row of build number 1 to the base_produtionunit row with the same build
        // number and level, and returns that row's build_prefab_name. With several matches the
        // last one read wins. With none, for example a level missing from the base table, the
        // result is an empty string.
        sql = "SELECT build_prefab_name FROM user_produtionunit u JOIN base_produtionunit b ON u.commmunity_build_num = b.community_build_num AND u.level = b.level WHERE u.commmunity_build_num = 1;";
        string gov_lv = "";
        using (DatabaseManager DBM = new DatabaseManager()) {
            using (SqliteDataReader reader = DBM.ExecuteQuery(sql)) {
                while (reader.Read()) {
                    gov_lv = reader.GetString(reader.GetOrdinal("build_prefab_name"));
                }
            }
        }

        return gov_lv;
    }

    #region 根据reader创建实体DAO

    /// <summary>
    /// Columns are looked up by name. building_countdown, fix_time and triger_time are read with
    /// GetFloat, and p_name must hold text.
    /// </summary>
    private UserProdutionunitDAO GetUPDAO(SqliteDataReader reader) {
        UserProdutionunitDAO uproduction = new UserProdutionunitDAO();

        // 从SqliteDataReader读取数据
        uproduction.id = reader.GetInt32(reader.GetOrdinal("id"));
        uproduction.p_name = reader.GetString(reader.GetOrdinal("p_name"));
        uproduction.commmunity_build_num = reader.GetInt32(reader.GetOrdinal("commmunity_build_num"));
        uproduction.community_num = reader.GetInt32(reader.GetOrdinal("community_num"));
        uproduction.level = reader.GetInt32(reader.GetOrdinal("level"));
        uproduction.isbuilding = reader.GetInt32(reader.GetOrdinal("isbuilding"));
        uproduction.building_countdown = reader.GetFloat(reader.GetOrdinal("building_countdown"));
        uproduction.quit_income = reader.GetInt32(reader.GetOrdinal("quit_income"));

        int buildstate = reader.GetInt32(reader.GetOrdinal("build_state"));
        float fixtime = reader.GetFloat(reader.GetOrdinal("fix_time"));
        float trigertime = reader.GetFloat(reader.GetOrdinal("triger_time"));
        int eventid = reader.GetInt32(reader.GetOrdinal("fix_event_id"));

        // 每次都让玩家触发一次，就算没有特殊玩法的正在维修的运行
        if (buildstate != 0 || trigertime > 0) {
            BuildingSpecialEventDAO b_s_e = new BuildingSpecialEventDAO();
            b_s_e.eventId = eventid;
            // buildstate 为 0 当前建筑还是正常的
            if (buildstate == 0) {
                b_s_e.buildingState = BuildingState.BuildingRunning;
            }

            // 1 标示为建筑升级状态
            if (buildstate == 1) {
                b_s_e.buildingState = BuildingState.BuildingSpecialUpdating;
            }

            // buildstate == 2为建筑损坏中,当前需要有一定的时间来维修
            if (buildstate == 2) {
                b_s_e.buildingState = BuildingState.BuildingBreak;
            }

            // buildstate == 3 为建筑损坏维修
            if (buildstate == 3) {
                b_s_e.buildingState = BuildingState.BuildingFixing;
            }

            // A build_state outside 0 to 3 matches none of the checks above, so buildingState
            // keeps its default, BuildingRunning.
            uproduction.buildingSpecialEventDAO = b_s_e;
            // 单独创建的击破点玩法
            // 主要是根据倒计时进行处理
            // 创建单独击破事件信息DAO
            uproduction.singleFixEventDAO = new BuildingSingleFixEventDAO();
            uproduction.singleFixEventDAO.triger_time = trigertime;
            uproduction.singleFixEventDAO.fix_time = fixtime;
        } else {
            // With state 0 and no trigger time, both objects are fresh defaults: eventId 0,
            // BuildingRunning and both times 0. Any stored fix_time or fix_event_id is therefore
            // not carried into the DAO.
            uproduction.buildingSpecialEventDAO = new BuildingSpecialEventDAO();
            uproduction.singleFixEventDAO = new BuildingSingleFixEventDAO();
        }

        return uproduction;
    }

    #endregion
}

/// <summary>
/// Row of user_produtionunit; build_state, fix_event_id, fix_time and triger_time are held in the two
/// event objects.
/// </summary>
public class UserProdutionunitDAO
{
    public int id { get; set; }
    public string p_name { get; set; }
    public int commmunity_build_num { get; set; }
    public int community_num { get; set; }
    public int level { get; set; }
    public int isbuilding { get; set; }
    public float building_countdown { get; set; }
    public int quit_income { get; set; }
    /// <summary>
    /// GetUPDAO always sets this object and singleFixEventDAO, and the update methods read through
    /// both without null checks.
    /// </summary>
    public BuildingSpecialEventDAO buildingSpecialEventDAO { get; set; }
    public BuildingSingleFixEventDAO singleFixEventDAO { get; set; }
}

/// <summary>
/// A building's state and fix event.
/// </summary>
public class BuildingSpecialEventDAO
{
    public int eventId { get; set; }
    public BuildingState buildingState { get; set; }
    public float EndingTime { get; set; }
}

/// <summary>
/// A building's countdown times.
/// </summary>
public class BuildingSingleFixEventDAO
{
    /// <summary>
    /// Filled from the triger_time and fix_time columns only when build_state is non-zero or
    /// triger_time is above 0; otherwise both stay 0.
    /// </summary>
    public float triger_time { get; set; }
    public float fix_time { get; set; }
}

/// <summary>
/// Stored as build_state. OnNormal is the same state as BuildingRunning (0): a building that is
/// neither upgrading, broken nor under repair.
/// </summary>
public enum BuildingState
{
    /// <summary>
    /// These are the integers stored in build_state. The update statements write them with an (int)
    /// cast, while GetUPDAO maps 0 to 3 back by explicit checks rather than by a cast.
    /// </summary>
    BuildingRunning = 0,
    BuildingSpecialUpdating = 1,
    BuildingBreak = 2,
    BuildingFixing = 3,
    OnNormal = BuildingRunning,
}
