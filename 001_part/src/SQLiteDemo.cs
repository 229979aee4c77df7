/*
 * On Start, uses SQLiteHelper to create table4, insert two rows, query one back and log it. OnGUI
 * draws a button only when sqlidTest is non-empty.
 */
using System;
using Mono.Data.Sqlite;
using UnityEngine;

public class SQLiteDemo : MonoBehaviour {
    private SQLiteHelper sql;
    private String sqlidTest = "";

    // Use this for initialization
    private void Start() {
        // Logs the first five characters after the first space of the default DateTime string,
        // whose layout depends on the current culture.
        Debug.Log(DateTime.Now.ToString().Split(' ')[1].Substring(0, 5));

        SQLiteHelper.getInstance().CreateTable("table4", new string[] {"Name", "Age", "Email"}, new string[] {"TEXT", "INTEGER", "TEXT"});

        SQLiteHelper.getInstance().InsertValues("table4", new string[] {"'张三'", "'22'", "'user.a@mail.example'"});
        SQLiteHelper.getInstance().InsertValues("table4", new string[] {"'李四'", "'25'", "'user.b@mail.example'"});

        SqliteDataReader _sqlReader = SQLiteHelper.getInstance().ExecuteQuery(
            "SELECT Name FROM table4 WHERE Name = '张三' AND Age = '22'");

        while (_sqlReader.Read()) {
            Debug.Log(_sqlReader.GetString(_sqlReader.GetOrdinal("Name")));
        }
    }

    private void OnGUI() {
        if (!sqlidTest.Equals("")) {
            GUI.Button(new Rect(0, Screen.height - 120, 100, 100), sqlidTest);
        }
    }
}
