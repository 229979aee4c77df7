/*
 * Wraps one SQLite connection to a file under Application.persistentDataPath. The constructor
 * opens the connection and Dispose closes it, so callers such as UserRookieGuideDataTool create
 * one per operation inside a using block. Both execute methods add any given parameters to a fresh
 * command, and they share a static lock across all instances.
 */
using System;
using Mono.Data.Sqlite;
using UnityEngine;

public class DatabaseManager : IDisposable {
    private static object dbLock = new object();
    private SqliteConnection dbConnection; // 数据库连接对象

    private string databaseFileName = "baoan.db"; // 数据库文件名

    public DatabaseManager() {
        try {
            string filepath = GetPlatformSpecificDatabasePath(databaseFileName);
            string connectionString = "URI=file:" + filepath;

            // 创建并打开数据库连接
            dbConnection = new SqliteConnection(connectionString);
            dbConnection.Open();
        } catch (Exception e) {
            Debug.LogError("Error opening database connection: " + e.Message);
        }
    }

    private string GetPlatformSpecificDatabasePath(string databaseFileName) {
        string path = Application.persistentDataPath + "/" + databaseFileName;

        return path;
    }

    public SqliteDataReader ExecuteQuery(string sql, SqliteParameter[] parameters = null) {
        lock (dbLock) {
            using (var command = new SqliteCommand(sql, dbConnection)) {
                if (parameters != null) {
                    foreach (var parameter in parameters) {
                        command.Parameters.Add(parameter);
                    }
                }

                // The command is disposed on return but the reader is not, so the caller must
                // dispose the reader. The lock covers only opening the reader, not reading its
                // rows.
                return command.ExecuteReader();
            }
        }
    }

    public int ExecuteNonQuery(string sql, SqliteParameter[] parameters = null) {
        lock (dbLock) {
            using (var command = new SqliteCommand(sql, dbConnection)) {
                if (parameters != null) {
                    foreach (var parameter in parameters) {
                        command.Parameters.Add(parameter);
                    }
                }

                // Returns the number of rows changed by the statement.
                return command.ExecuteNonQuery();
            }
        }
    }

    public void Dispose() {
        if (dbConnection != null) {
            // 关闭数据库连接并释放资源
            dbConnection.Close();
            dbConnection.Dispose();
        }
    }
}
