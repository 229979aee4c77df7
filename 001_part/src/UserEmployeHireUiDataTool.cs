/*
 * Stores and updates rows of user_employe_hireui, each pairing an id with an eid and an is_hired
 * flag stored as an integer. Reads map rows through GetUserEmployeHireUiDAO, and every write
 * formats its values into the shared sql field and runs it on a fresh DatabaseManager inside a
 * using block. Two writes touch every row at once: UpdateReset zeroes eid and is_hired, and
 * ResetAllFields does the same while also stamping refresh_time with the current date.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;

public class UserEmployeHireUiDataTool : SingleInstance<UserEmployeHireUiDataTool>
{
    private string sql = "";

    public List<UserEmployeHireUiDAO> FindAll()
    {
        sql = "SELECT * FROM user_employe_hireui";
        // Returns an empty list, never null, when the table has no rows.
        List<UserEmployeHireUiDAO> list = new List<UserEmployeHireUiDAO>();

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                while (reader.Read())
                {
                    UserEmployeHireUiDAO item = GetUserEmployeHireUiDAO(reader);
                    list.Add(item);
                }
            }
        }

        return list;
    }

    /// <summary>
    /// Reads only the first row; the result is null when the id is absent.
    /// </summary>
    public UserEmployeHireUiDAO FindById(int id)
    {
        sql = String.Format("SELECT * FROM user_employe_hireui WHERE id = {0}", id);
        UserEmployeHireUiDAO tmpUer = null;

        using (DatabaseManager manager = new DatabaseManager())
        {
            using (var reader = manager.ExecuteQuery(sql))
            {
                if (reader.Read())
                {
                    tmpUer = GetUserEmployeHireUiDAO(reader);
                }
            }
        }

        return tmpUer;
    }

    /// <summary>
    /// id is written as given, so the caller chooses the key.
    /// </summary>
    public void Insert(UserEmployeHireUiDAO hireUi)
    {
        sql = String.Format("INSERT INTO user_employe_hireui (id, eid, is_hired) " +
                            "VALUES ({0}, {1}, {2})",
                            hireUi.id, hireUi.eid, hireUi.is_hired);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    public void Update(UserEmployeHireUiDAO hireUi)
    {
        // Overwrites both eid and is_hired for the row with that id; no row changes if the id is
        // absent.
        sql = String.Format("UPDATE user_employe_hireui SET eid = {0}, is_hired = {1} WHERE id = {2}",
                            hireUi.eid, hireUi.is_hired, hireUi.id);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    /// <summary>
    /// Changes is_hired alone and leaves eid as stored; only the argument's id and is_hired are
    /// used.
    /// </summary>
    public void UpdateIsHireState(UserEmployeHireUiDAO hireUi)
    {
        sql = String.Format("UPDATE user_employe_hireui SET  is_hired = {0} WHERE id = {1}",
                             hireUi.is_hired, hireUi.id);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    public void UpdateReset()
    {
        // No WHERE clause, so every row is cleared; unlike ResetAllFields, this leaves
        // refresh_time as it was.
        sql = String.Format("UPDATE user_employe_hireui SET  eid = 0 , is_hired = 0; ");

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }
    public void Delete(int id)
    {
        sql = String.Format("DELETE FROM user_employe_hireui WHERE id = {0}", id);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    public void ResetAllFields()
    {
        int eid = 0;
        int is_hired = 0;
        // Local date as year-month-day text, quoted in the statement below;
        // GetUserEmployeHireUiDAO never reads refresh_time back.
        string refreshTime = System.DateTime.Now.ToString("yyyy-MM-dd");

        sql = String.Format("UPDATE user_employe_hireui SET eid = {0}, is_hired = {1}, refresh_time = '{2}'", eid, is_hired, refreshTime);

        using (DatabaseManager manager = new DatabaseManager())
        {
            var reader = manager.ExecuteNonQuery(sql);
        }
    }

    /// <summary>
    /// Reads only id, eid and is_hired by column name, so other columns such as refresh_time are
    /// ignored.
    /// </summary>
    UserEmployeHireUiDAO GetUserEmployeHireUiDAO(Mono.Data.Sqlite.SqliteDataReader reader)
    {
        return new UserEmployeHireUiDAO
        {
            id = reader.GetInt32(reader.GetOrdinal("id")),
            eid = reader.GetInt32(reader.GetOrdinal("eid")),
            is_hired = reader.GetInt32(reader.GetOrdinal("is_hired"))
        };
    }
}

/// <summary>
/// Row of user_employe_hireui.
/// </summary>
public class UserEmployeHireUiDAO
{
    public int id { get; set; }
    public int eid { get; set; }
    public int is_hired { get; set; }
}
