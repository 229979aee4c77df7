using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// One long-lived connection to the game database under persistentDataPath, beside
/// DatabaseManager's per-call ones. ExecuteQuery runs any statement, writes included, and hands
/// back its reader; the caller owns the reader.
/// </summary>
public class SQLiteHelper
{
    private static SQLiteHelper instance;
    private string dbPath;
    private SqliteConnection dbConnection;

    /// <summary>
    /// Opens the database on first use, and again if persistentDataPath has moved.
    /// </summary>
    public static SQLiteHelper getInstance()
    {
        string path = Application.persistentDataPath + "/baoan.db";
        if (instance == null || instance.dbPath != path)
        {
            if (instance != null)
            {
                instance.dbConnection.Dispose();
            }
            instance = new SQLiteHelper();
            instance.dbPath = path;
            instance.dbConnection = new SqliteConnection("URI=file:" + path);
            instance.dbConnection.Open();
        }
        return instance;
    }

    public SqliteDataReader ExecuteQuery(string sql)
    {
        return new SqliteCommand(sql, dbConnection).ExecuteReader();
    }

    public void CreateTable(string _table, string[] _colNames, string[] _colTypes)
    {
        string cols = "";
        for (int i = 0; i < _colNames.Length; i++)
        {
            cols += (i > 0 ? ", " : "") + _colNames[i] + " " + _colTypes[i];
        }
        ExecuteQuery("CREATE TABLE IF NOT EXISTS " + _table + " (" + cols + ")").Close();
    }

    /// <summary>
    /// Each value is an SQL literal as the caller writes it, quotes included.
    /// </summary>
    public void InsertValues(string _table, string[] _values)
    {
        ExecuteQuery("INSERT INTO " + _table + " VALUES (" + string.Join(", ", _values) + ")").Close();
    }
}
