// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace APIServer;

/// <summary>SQLite access: results come back as DataTables typed the way the client reads them.</summary>
public static class Db
{
    static string connectionString;

    public static void Init(string path, string schemaFile, string seedFile)
    {
        bool fresh = !File.Exists(path);
        connectionString = new SqliteConnectionStringBuilder { DataSource = path }.ToString();
        if (!fresh) return;
        using var con = Open();
        Run(con, File.ReadAllText(schemaFile));
        if (File.Exists(seedFile)) Run(con, File.ReadAllText(seedFile));
    }

    static void Run(SqliteConnection con, string script)
    {
        using var cmd = con.CreateCommand();
        cmd.CommandText = script;
        cmd.ExecuteNonQuery();
    }

    public static SqliteConnection Open()
    {
        var con = new SqliteConnection(connectionString);
        con.Open();
        return con;
    }

    static SqliteCommand Command(SqliteConnection con, string sql, object[] args, SqliteTransaction tx = null)
    {
        var cmd = con.CreateCommand();
        cmd.CommandText = sql;
        cmd.Transaction = tx;
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, ToDb(args[i]));
        return cmd;
    }

    static object ToDb(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
        bool b => b ? 1 : 0,
        _ => v
    };

    /// <summary>Runs a query whose values are the parameters @p0, @p1, …</summary>
    public static DataTable Query(string sql, params object[] args)
    {
        using var con = Open();
        return Query(con, null, sql, args);
    }

    public static DataTable Query(SqliteConnection con, SqliteTransaction tx, string sql, params object[] args)
    {
        using var cmd = Command(con, sql, args, tx);
        using var reader = cmd.ExecuteReader();
        var dt = new DataTable("Table");
        var types = new Type[reader.FieldCount];
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string name = reader.GetName(i);
            types[i] = ClrType(reader.GetDataTypeName(i), name);
            while (dt.Columns.Contains(name)) name += "1";
            dt.Columns.Add(name, types[i]);
        }
        while (reader.Read())
        {
            var row = dt.NewRow();
            for (int i = 0; i < reader.FieldCount; i++) row[i] = reader.IsDBNull(i) ? DBNull.Value : Convert(reader.GetValue(i), types[i]);
            dt.Rows.Add(row);
        }
        return dt;
    }

    public static object Scalar(string sql, params object[] args)
    {
        using var con = Open();
        using var cmd = Command(con, sql, args);
        return cmd.ExecuteScalar();
    }

    public static int Execute(string sql, params object[] args)
    {
        using var con = Open();
        return Execute(con, null, sql, args);
    }

    public static int Execute(SqliteConnection con, SqliteTransaction tx, string sql, params object[] args)
    {
        using var cmd = Command(con, sql, args, tx);
        return cmd.ExecuteNonQuery();
    }

    /// <summary>Inserts the rows of a client table into the columns they share with the server table.</summary>
    public static void Insert(SqliteConnection con, SqliteTransaction tx, string table, DataTable rows, params string[] skip)
    {
        var columns = Columns(con, table);
        foreach (DataRow r in rows.Rows)
        {
            if (r.RowState == DataRowState.Deleted) continue;
            var names = rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(n => columns.Contains(n) && !skip.Contains(n) && !(n == "Id" && r[n] == DBNull.Value)).ToList();
            string sql = $"INSERT INTO [{table}] ({string.Join(",", names.Select(n => "[" + n + "]"))}) VALUES ({string.Join(",", names.Select((n, i) => "@p" + i))})";
            Execute(con, tx, sql, names.Select(n => r[n] == DBNull.Value ? null : r[n]).ToArray());
        }
    }

    public static HashSet<string> Columns(SqliteConnection con, string table)
    {
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = con.CreateCommand();
        cmd.CommandText = $"SELECT name FROM pragma_table_info(@t)";
        cmd.Parameters.AddWithValue("@t", table);
        using var r = cmd.ExecuteReader();
        while (r.Read()) set.Add(r.GetString(0));
        return set;
    }

    static readonly string[] StorageClasses = { "", "INTEGER", "REAL", "TEXT", "BLOB" };

    /// <summary>
    /// The declared type of a table column; for a computed column (which has none) the name says
    /// it: 选择 and Is… are flags, amounts, quantities and prices decimal, …Date and …Time dates (unless declared TEXT).
    /// </summary>
    static Type ClrType(string declared, string name)
    {
        string d = (declared ?? "").ToUpperInvariant();
        if (StorageClasses.Contains(d))
        {
            if (name == "选择" || (name.StartsWith("Is") && name.Length > 2 && char.IsUpper(name[2]))) return typeof(bool);
            if (name.EndsWith("Amount") || name.EndsWith("Quantity") || name.EndsWith("Price") || name == "Dosage" || name.EndsWith("金额") || name.EndsWith("数量")) return typeof(decimal);
            if ((name.EndsWith("Date") || name.EndsWith("Time")) && d != "INTEGER" && d != "TEXT") return typeof(DateTime);
        }
        if (d.StartsWith("DECIMAL") || d.StartsWith("NUMERIC") || d.StartsWith("MONEY")) return typeof(decimal);
        if (d.StartsWith("DATETIME") || d == "DATE") return typeof(DateTime);
        if (d == "BIT" || d == "BOOLEAN") return typeof(bool);
        if (d.StartsWith("INT")) return typeof(int);
        if (d == "BIGINT") return typeof(long);
        if (d == "REAL" || d == "FLOAT" || d == "DOUBLE") return typeof(double);
        return typeof(string);
    }

    static object Convert(object v, Type t)
    {
        if (t == typeof(string)) return v is double dd ? dd.ToString(CultureInfo.InvariantCulture) : v.ToString();
        if (t == typeof(DateTime)) return v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : System.Convert.ToDateTime(v);
        if (t == typeof(bool)) return System.Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
        if (t == typeof(decimal)) return System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        return System.Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
    }

    /// <summary>A result table with its name, as the client's XML reader needs one.</summary>
    public static DataTable Named(this DataTable dt, string name) { dt.TableName = name; return dt; }

    public static DataSet Set(params DataTable[] tables)
    {
        var ds = new DataSet("NewDataSet");
        foreach (var t in tables) ds.Tables.Add(t);
        return ds;
    }
}
