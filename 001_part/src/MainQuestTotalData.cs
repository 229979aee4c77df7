/*
 * Maintains the main quest table main_quest_total: it reads quests by id, by type or all at once,
 * sets the complete and claimed flags, resets every quest, and checks quest progress against the
 * player's saved data. IncrementCompleteNum is the progress entry point: it takes a quest type,
 * loads every quest of that type, measures a current value for each from another table or from the
 * quest's own process counter, and hands that value to HandleConditionCheck. HandleConditionCheck
 * reloads the quest with FindById, marks it complete through UpdateCompleteNum when the target is
 * reached, and stores the new value through UpdateProcess. All methods share the sql field, and
 * each database step opens its own DatabaseManager.
 */
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// 主线任务相关查询
/// </summary>
public class MainQuestTotalDataTool : SingleInstance<MainQuestTotalDataTool>
{
    /// <summary>
    /// Holds the query text of the latest call; each method overwrites it before use, so nothing is
    /// carried over between calls through it.
    /// </summary>
    private string sql = "";

    /// <summary>
    /// 通过ID获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public MainQuestTotalDAO FindById(int id)
    {
        sql = string.Format("select * from main_quest_total where id = {0}", id);

        MainQuestTotalDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                // A unique id gives at most one row; if more rows matched, the last one read wins,
                // and no match leaves null.
                while ( reader.Read() )
                {
                    item = GetMainQuestTotalDAO(reader);
                }

                reader.Close();
            }
        }
        return item;
    }
    /// <summary>
    /// _type is compared with mq_type, one of the MC.QuestMessage values. The query has no ORDER
    /// BY, so the list keeps the order SQLite returns. It is empty when no quest has that type.
    /// </summary>
    public List<MainQuestTotalDAO> FindByType(int _type)
    {
        sql = string.Format("select * from main_quest_total where mq_type = {0}", _type);

        List<MainQuestTotalDAO> list = new List<MainQuestTotalDAO>();
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    MainQuestTotalDAO item = GetMainQuestTotalDAO(reader);
                    list.Add(item);
                }

                reader.Close();
            }
        }
        return list;
    }

    /// <summary>
    /// Loads every quest regardless of type or state; an empty table gives an empty list.
    /// </summary>
    public List<MainQuestTotalDAO> FindAllQuests()
    {
        sql = "select * from main_quest_total";

        List<MainQuestTotalDAO> list = new List<MainQuestTotalDAO>();
        using (DatabaseManager db = new DatabaseManager())
        {
            using ( SqliteDataReader reader = db.ExecuteQuery(sql) )
            {
                while ( reader.Read() )
                {
                    MainQuestTotalDAO item = GetMainQuestTotalDAO(reader);
                    list.Add(item);
                }

                reader.Close();
            }
        }
        return list;
    }
    /// <summary>
    /// 更新任务完成数目
    /// </summary>
    /// <param name="id"></param>
    public void UpdateCompleteNum(int id)
    {
        // Sets is_complete to 1 rather than adding to it, so calls after the first leave the row
        // unchanged; an id with no row updates nothing.
        sql = string.Format("update main_quest_total set is_complete = 1 where id = {0}", id);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }
    /// <summary>
    /// 更新任务领取数目
    /// </summary>
    /// <param name="id"></param>
    public void UpdateClaimedNum(int id)
    {
        // Works like UpdateCompleteNum but on is_claimed: the flag becomes 1, and later calls do
        // not change it.
        sql = string.Format("update main_quest_total set is_claimed = 1 where id = {0}", id);
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }
    /// <summary>
    /// 返回最新未领取任务
    /// </summary>
    /// <returns></returns>
    public MainQuestTotalDAO FindLatestUnclaimedQuest()
    {
        // Picks the quest with the lowest id whose is_claimed is still 0, whether or not it is
        // complete; ORDER BY id with LIMIT 1 makes that choice independent of table order.
        sql = "select * from main_quest_total where is_claimed = 0 order by id asc limit 1";
        MainQuestTotalDAO item = null;
        using (DatabaseManager db = new DatabaseManager())
        {
            using (SqliteDataReader reader = db.ExecuteQuery(sql))
            {
                if( reader.HasRows )
                {
                    while ( reader.Read() )
                    {
                        item = GetMainQuestTotalDAO(reader);
                    }
                    reader.Close();
                    return item;
                }
                else
                {
                    // When no unclaimed quest exists, a second query runs through SQLiteHelper
                    // instead of the open DatabaseManager. It asks for the lowest-id quest that is
                    // neither claimed nor complete.
                    string sql2 = "select * from main_quest_total where is_claimed = 0 and is_complete = 0 order by id asc limit 1";
                    SqliteDataReader reader2 = SQLiteHelper.getInstance().ExecuteQuery(sql2);
                    while ( reader2.Read() )
                    {
                        item = GetMainQuestTotalDAO(reader2);
                    }
                    reader.Close();
                    return item;
                }
            }
        }
    }
    /// <summary>
    /// 刷新为未完成 未领取
    /// </summary>
    public void UpdateBack2Featrue()
    {
        // The statement has no WHERE clause, so process, is_complete and is_claimed are reset on
        // every row, returning all quests to their starting state.
        sql = "UPDATE main_quest_total SET process = 0, is_complete = 0, is_claimed = 0;";
        using (DatabaseManager db = new DatabaseManager())
        {
            db.ExecuteNonQuery(sql);
        }
    }
    /// <summary>
    /// 更新任务进度
    /// </summary>
    /// <param name="_process"></param>
    /// <param name="id"></param>
    public void UpdateProcess(int _process,int id, int type)
    {
        // Types whose value is a snapshot of saved data, such as levels or counts, get process
        // overwritten with the measured value. For example, if three employees now meet the level
        // bar, process becomes 3 whatever it held before. The accumulating types in the next group
        // write nothing here, because IncrementCompleteNum already added to their process before
        // measuring it.
        if(type == MC.QuestMessage.UPGRADE_PRODUCTION_LEVEL ||
            type == MC.QuestMessage.COMPLETE_SWITCH_PRODUCTION_UNIT ||
            type == MC.QuestMessage.COUNT_IN_AMOUNT_EMPLOYEES ||
            type == MC.QuestMessage.COMPLETE_UPGRADE_EMPLOYEE ||
            type == MC.QuestMessage.COLLECT_REVIEW_EVENT_STAMP ||
            type == MC.QuestMessage.COMPLETE_UPGRADE_REVIEWS_EVENT ||
            type == MC.QuestMessage.CITIZENS_WITH_HIGH_FAVORABILITY ||
            type == MC.QuestMessage.QUEST_DECISIONS_EMPLOYEES
        )
        {
            sql = string.Format("UPDATE main_quest_total SET process = {0} WHERE id = {1}", _process, id);
            using (DatabaseManager db = new DatabaseManager())
            {
                db.ExecuteNonQuery(sql);
            }
        }
        else if( type == MC.QuestMessage.ATTENTION_RATE ||
                 type == MC.QuestMessage.HANDLE_DAILY_EMERGENCY ||
                 type == MC.QuestMessage.COMPLETE_UPGRADE_EMERGENCY_EVENTS ||
                 type == MC.QuestMessage.COMMUNITY_QUALITY ||
                 type == MC.QuestMessage.NUMBER_OF_SATISFIED_RESIDENTS
               )
        {

        }
        else
        {
            sql = string.Format("UPDATE main_quest_total SET process = process + {0} WHERE id = {1}", _process, id);
            Debug.Log(sql);
        }
    }
    /// <summary>
    /// 达到待领取要求
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public QuestQueryResult IncrementCompleteNum(int id, int condition = 0)
    {
        
        // The id parameter carries a quest type from MC.QuestMessage: every quest of that mq_type
        // is loaded and checked in turn. res is replaced on each pass, so the caller gets the
        // result of the last quest in the list. It gets null when no quest has this type or when
        // the type matches none of the branches below.
        List<MainQuestTotalDAO> list = FindByType(id);
        QuestQueryResult res = null;
        for( int i = 0; i < list.Count; i++ )
        {

            // This local sql shadows the field. The branches that first update process write their
            // UPDATE through this.sql and their follow-up SELECT through this local.
            string sql = "";
            if( id == MC.QuestMessage.UPGRADE_PRODUCTION_LEVEL ) // 升级生产单元到X级
            {
                // Level progress reads user_level from the user row with id 1 and compares it with
                // condition_2 as the target level.
                sql = $"SELECT user_level FROM User WHERE id = 1;";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("user_level"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }

            if( id == MC.QuestMessage.COMPLETE_SWITCH_PRODUCTION_UNIT)
            {
                // condition_2 is the level threshold inside the query, and condition_1 is the
                // number of units required. Example: with condition_2 = 3 and condition_1 = 2,
                // four units at level 3 or above give currentValue 4, which meets the target.
                sql = $"SELECT COUNT(*) FROM user_produtionunit WHERE level >= {list[i].condition_2};";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            // The count column is fetched by its literal name COUNT(*), because
                            // the query gives it no alias.
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_1,list[i].id, id);
            }

            if( id == MC.QuestMessage.COUNT_IN_AMOUNT_EMPLOYEES)
            {
                // Counts every row in user_employe against condition_2; no threshold is applied
                // here.
                sql = $"SELECT COUNT(*) FROM user_employe;";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }

            if( id == MC.QuestMessage.COMPLETE_UPGRADE_EMPLOYEE)
            {
                // Follows the production-unit pattern: condition_2 is the minimum employ_level,
                // and condition_1 is the number of employees needed.
                sql = $"SELECT COUNT(*) FROM user_employe WHERE employ_level >= {list[i].condition_2};";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_1,list[i].id, id);
            }


            if( id == MC.QuestMessage.COMPLETE_UPGRADE_EMERGENCY_EVENTS) // 紧急事件
            {
                 // Each call counts as one more event: process rises by 1 before it is read back,
                 // so the check measures the stored counter rather than a table count.
                 this.sql = $"UPDATE main_quest_total SET process = process + 1 WHERE id = {list[i].id}";
                using (DatabaseManager db = new DatabaseManager())
                {
                    db.ExecuteNonQuery(this.sql);
                }

                sql = $"select process from main_quest_total where id = {list[i].id}";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("process"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }

            if( id == MC.QuestMessage.COLLECT_REVIEW_EVENT_STAMP) // 审核事件
            {
                // Counts completed user_reviewevent rows with review_or_emergency = 1; the next
                // branch counts the rows with value 2 the same way.
                sql = $"SELECT COUNT(*) FROM user_reviewevent "+
                    $"WHERE review_or_emergency = 1 AND is_complete = 1;";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }
            if( id == MC.QuestMessage.COMPLETE_UPGRADE_REVIEWS_EVENT ) // 抉择事件
            {
                sql = $"SELECT COUNT(*) FROM user_reviewevent "+
                    $"WHERE review_or_emergency = 2 AND is_complete = 1;";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }

            if( id == MC.QuestMessage.CITIZENS_WITH_HIGH_FAVORABILITY)
            {
                // condition_2 is the favorability floor, and condition_1 is the number of citizens
                // that must reach it.
                sql = $"SELECT COUNT(*) FROM user_citizen WHERE current_favorability >= {list[i].condition_2};";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_1,list[i].id, id);
            }

            if( id == MC.QuestMessage.ATTENTION_RATE )
            {
                // For this type and the next three, the caller's condition is added to process
                // before the readback, so condition = 0 rechecks the current total without
                // changing it. Example: process 40, condition 15 and condition_2 = 50 give
                // currentValue 55, which completes the quest.
                this.sql = $"UPDATE main_quest_total SET process = process + {condition} WHERE id = {list[i].id}";
                using (DatabaseManager db = new DatabaseManager())
                {
                    db.ExecuteNonQuery(this.sql);
                }

                sql = $"select process from main_quest_total where id = {list[i].id}";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("process"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }
            if( id == MC.QuestMessage.HANDLE_DAILY_EMERGENCY ) // 处理每日的紧急事件
            {
                this.sql = $"UPDATE main_quest_total SET process = process + {condition} WHERE id = {list[i].id}";
                using (DatabaseManager db = new DatabaseManager())
                {
                    db.ExecuteNonQuery(this.sql);
                }

                // Reads the whole row, but only the process column is used.
                sql = $"select * from main_quest_total where id = {list[i].id}";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("process"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }
            if( id == MC.QuestMessage.COMMUNITY_QUALITY ) // 社区的整体合格度
            {
                this.sql = $"UPDATE main_quest_total SET process = process + {condition} WHERE id = {list[i].id}";
                using (DatabaseManager db = new DatabaseManager())
                {
                    db.ExecuteNonQuery(this.sql);
                }

                sql = $"select process from main_quest_total where id = {list[i].id}";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("process"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }
            if( id == MC.QuestMessage.NUMBER_OF_SATISFIED_RESIDENTS ) // 市民满意的数量
            {
                this.sql = $"UPDATE main_quest_total SET process = process + {condition} WHERE id = {list[i].id}";
                using (DatabaseManager db = new DatabaseManager())
                {
                    db.ExecuteNonQuery(this.sql);
                }

                sql = $"select process from main_quest_total where id = {list[i].id}";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("process"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_2,list[i].id, id);
            }
            if( id == MC.QuestMessage.QUEST_DECISIONS_EMPLOYEES ) // 员工决议
            {
                // condition_2 is the minimum employ_rating, and condition_1 is the number of
                // employees required.
                sql = $"SELECT COUNT(*) FROM user_employe WHERE employ_rating >={list[i].condition_2}";
                int currentValue = 0;
                using (DatabaseManager db = new DatabaseManager())
                {
                    using (SqliteDataReader reader = db.ExecuteQuery(sql))
                    {
                        while( reader.Read() )
                        {
                            currentValue = reader.GetInt32(reader.GetOrdinal("COUNT(*)"));
                        }

                        reader.Close();
                    }
                }
                res = HandleConditionCheck(currentValue,list[i].condition_1,list[i].id, id);
            }
        }
        return res;
    }

    /// <summary>
    /// Builds the result for one quest. For snapshot types it acts only when currentValue exceeds
    /// the stored process; a value that has not grown returns res false and res_count 0 and writes
    /// nothing. The accumulating types (attention rate, daily and upgrade emergencies, community
    /// quality and satisfied residents) always pass this gate, since their process was already
    /// raised. Example: process 2, currentValue 3 and target 5 give res false and res_count 3, and
    /// process is then set to 3.
    /// </summary>
    private QuestQueryResult HandleConditionCheck(int currentValue, int targetValue,int id, int type)
    {
        QuestQueryResult res = new QuestQueryResult();
        // Reloads the quest so the gate compares against process as stored now, including any
        // increment made just before the call.
        MainQuestTotalDAO item = FindById(id);
        if( currentValue > item.process || type == MC.QuestMessage.ATTENTION_RATE ||
            type == MC.QuestMessage.HANDLE_DAILY_EMERGENCY ||
            type == MC.QuestMessage.COMPLETE_UPGRADE_EMERGENCY_EVENTS ||
            type == MC.QuestMessage.COMMUNITY_QUALITY ||
            type == MC.QuestMessage.NUMBER_OF_SATISFIED_RESIDENTS)
        {
            // Reaching the target exactly counts: a currentValue equal to targetValue marks the
            // quest complete.
            if( currentValue >= targetValue )
            {
                UpdateCompleteNum(id);
                res.res = true;
                res.res_count = currentValue;
            }
            else
            {
                res.res_count = currentValue;
                res.res = false;
            }

            // Runs after the completion flag is set; for snapshot types it stores currentValue, so
            // the next call acts only on a further rise.
            UpdateProcess(currentValue, id, type);
        }

        
        return res;
    }

    /// <summary>
    /// Maps the nine columns by name; is_complete and is_claimed come back as ints, and the update
    /// methods in this class only ever write 0 or 1 to them.
    /// </summary>
    private MainQuestTotalDAO GetMainQuestTotalDAO(SqliteDataReader reader)
    {
        return new MainQuestTotalDAO()
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            name = reader.GetString(reader.GetOrdinal("name")),
            mq_type = reader.GetInt32(reader.GetOrdinal("mq_type")),
            condition_1 = reader.GetInt32(reader.GetOrdinal("condition_1")),
            condition_2 = reader.GetInt32(reader.GetOrdinal("condition_2")),
            reward = reader.GetString(reader.GetOrdinal("reward")),
            process = reader.GetInt32(reader.GetOrdinal("process")),
            is_complete = reader.GetInt32(reader.GetOrdinal("is_complete")),
            is_claimed = reader.GetInt32(reader.GetOrdinal("is_claimed")),
        };
    }

}

/// <summary>
/// Result of one condition check: res tells whether the target was met, and res_count holds the
/// measured value; HandleConditionCheck sets only these two.
/// </summary>
public class QuestQueryResult
{
    public bool res { get; set; }
    public int condition_1 { get; set; }
    public int condition_2 { get; set; }
    public int res_count { get; set; }
}

/// <summary>
/// Row of main_quest_total.
/// </summary>
public class MainQuestTotalDAO
{
    public int id { get; set; }
    public string name { get; set; }
    public int mq_type { get; set; }
    public int condition_1 { get; set; }
    public int condition_2 { get; set; }
    public string reward { get; set; }
    public int process { get; set; }
    public int is_complete { get; set; }
    public int is_claimed { get; set; }
}

/// <summary>
/// Groups the quest type constants. IncrementCompleteNum, UpdateProcess and HandleConditionCheck
/// compare against these values with ==, so changing a number changes which branch a stored mq_type
/// reaches.
/// </summary>
public static class MC
{
    /// <summary>
    /// The quest types (main_quest_total.mq_type), passed to IncrementCompleteNum.
    /// </summary>
    public static class QuestMessage
    {
        public const int UPGRADE_PRODUCTION_LEVEL = 1;
        public const int COMPLETE_SWITCH_PRODUCTION_UNIT = 2;
        public const int COUNT_IN_AMOUNT_EMPLOYEES = 3;
        public const int COMPLETE_UPGRADE_EMPLOYEE = 4;
        public const int COMPLETE_UPGRADE_EMERGENCY_EVENTS = 5;
        public const int COLLECT_REVIEW_EVENT_STAMP = 6;
        public const int COMPLETE_UPGRADE_REVIEWS_EVENT = 7;
        public const int CITIZENS_WITH_HIGH_FAVORABILITY = 8;
        public const int ATTENTION_RATE = 9;
        public const int HANDLE_DAILY_EMERGENCY = 10;
        public const int COMMUNITY_QUALITY = 11;
        public const int NUMBER_OF_SATISFIED_RESIDENTS = 12;
        public const int QUEST_DECISIONS_EMPLOYEES = 13;
    }
}

public enum QuestGoalType
{
    /// <summary>
    /// Takes its value from the constant, so it equals 4.
    /// </summary>
    CompleteNumByType = MC.QuestMessage.COMPLETE_UPGRADE_EMPLOYEE,
}

public enum QuestEnum
{
    UpgradeEmploy = 1,
}
