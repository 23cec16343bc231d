// Stand-in for the MySqlConnector 0.61 package that Pomelo.EntityFrameworkCore.MySql 3.1.2 needs (not served);
// it hands every call on to Oracle's MySql.Data 8.0.31.
// Minimal MySqlConnector-0.61-compatible surface for Pomelo.EntityFrameworkCore.MySql 3.1.2,
// forwarding to Oracle's MySql.Data (Connector/NET) 8.0.31.
extern alias Oracle;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using O = Oracle::MySql.Data.MySqlClient;

namespace MySql.Data.MySqlClient;

// Values must match MySqlConnector 0.61 (Pomelo compiles them in as constants).
public enum MySqlGuidFormat { Default = 0, None = 1, Char36 = 2, Char32 = 3, Binary16 = 4, TimeSwapBinary16 = 5, LittleEndianBinary16 = 6 }

// Only the codes Pomelo 3.1.2 looks at (server error numbers; identical in both drivers).
public enum MySqlErrorCode
{
    None = 0,
    UnableToConnectToHost = 1042,
    UnknownDatabase = 1049,
    LockDeadlock = 1213,
    LockWaitTimeout = 1205,
    QueryInterrupted = 1317,
    CommandTimeoutExpired = -1,
}

public sealed class MySqlException : DbException
{
    public MySqlException(string message, int number, Exception inner) : base(message, inner) { Number = number; }
    public int Number { get; }
    public string SqlState { get; private set; }
    public override string ToString() => $"MySqlException (Number={Number}): {base.ToString()}";

    internal static Exception Wrap(Exception e) => e switch
    {
        O.MySqlException m => new MySqlException(m.Message, m.Number, m) { SqlState = m.SqlState },
        AggregateException { InnerException: O.MySqlException m } => new MySqlException(m.Message, m.Number, m) { SqlState = m.SqlState },
        _ => null,
    };
}

public sealed class MySqlConnectionStringBuilder : DbConnectionStringBuilder
{
    // Keys that only MySqlConnector understands; dropped before handing the string to Connector/NET.
    internal static readonly string[] ConnectorOnlyKeys = { "guidformat", "nobackslashescapes" };

    public MySqlConnectionStringBuilder() { }
    public MySqlConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

    private static string Norm(string k) => k.Replace(" ", "").Replace("_", "").ToLowerInvariant();

    private object Get(string canonical)
    {
        var n = Norm(canonical);
        foreach (string k in Keys)
            if (Norm(k) == n) return this[k];
        return null;
    }

    private void Set(string canonical, object value)
    {
        var n = Norm(canonical);
        foreach (var k in Keys.Cast<string>().ToList())
            if (Norm(k) == n) Remove(k);
        if (value != null) this[canonical] = value;
    }

    private bool GetBool(string key, bool dflt)
    {
        var v = Get(key);
        if (v == null) return dflt;
        var s = v.ToString().Trim().ToLowerInvariant();
        return s == "true" || s == "yes" || s == "1";
    }

    public bool AllowUserVariables { get => GetBool("Allow User Variables", false); set => Set("Allow User Variables", value); }
    public bool UseAffectedRows { get => GetBool("Use Affected Rows", false); set => Set("Use Affected Rows", value); }
    public bool OldGuids { get => GetBool("Old Guids", false); set => Set("Old Guids", value); }
    public bool TreatTinyAsBoolean { get => GetBool("Treat Tiny As Boolean", true); set => Set("Treat Tiny As Boolean", value); }
    public bool Pooling { get => GetBool("Pooling", true); set => Set("Pooling", value); }
    public bool NoBackslashEscapes { get => GetBool("NoBackslashEscapes", false); set => Set("NoBackslashEscapes", value); }
    public string Database { get => Get("Database")?.ToString() ?? ""; set => Set("Database", value); }
    public uint DefaultCommandTimeout
    {
        get => Get("Default Command Timeout") is { } v ? Convert.ToUInt32(v) : 30u;
        set => Set("Default Command Timeout", value);
    }
    public MySqlGuidFormat GuidFormat
    {
        get => Get("GuidFormat") is { } v ? (MySqlGuidFormat)Enum.Parse(typeof(MySqlGuidFormat), v.ToString(), true) : MySqlGuidFormat.Default;
        set => Set("GuidFormat", value.ToString());
    }

    // Connection string for Connector/NET: MySqlConnector-only keys removed.
    internal static string ToOracle(string cs)
    {
        var b = new DbConnectionStringBuilder { ConnectionString = cs ?? "" };
        foreach (var k in b.Keys.Cast<string>().ToList())
            if (ConnectorOnlyKeys.Contains(Norm(k))) b.Remove(k);
        return b.ConnectionString;
    }
}

public sealed class MySqlConnection : DbConnection, ICloneable
{
    internal readonly O.MySqlConnection Inner;
    private string _connectionString;

    public MySqlConnection() : this("") { }
    public MySqlConnection(string connectionString)
    {
        Inner = new O.MySqlConnection();
        ConnectionString = connectionString;
        Inner.StateChange += (s, e) => OnStateChange(e);
    }

    public override string ConnectionString
    {
        get => _connectionString;
        set { _connectionString = value ?? ""; Inner.ConnectionString = MySqlConnectionStringBuilder.ToOracle(_connectionString); }
    }

    public override string Database => Inner.Database;
    public override string DataSource => Inner.DataSource;
    public override string ServerVersion => Inner.ServerVersion;
    public override ConnectionState State => Inner.State;
    public override int ConnectionTimeout => Inner.ConnectionTimeout;

    public override void Open()
    {
        try { Inner.Open(); }
        catch (Exception e) when (MySqlException.Wrap(e) is { } w) { throw w; }
    }

    public override Task OpenAsync(CancellationToken cancellationToken)
    {
        try { Open(); return Task.CompletedTask; }
        catch (Exception e) { return Task.FromException(e); }
    }

    public override void Close() => Inner.Close();
    public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
        try
        {
            // Connector/NET emits "SET SESSION TRANSACTION ISOLATION LEVEL " with nothing after it for Unspecified.
            var tx = isolationLevel == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel);
            return new MySqlTransaction(this, tx);
        }
        catch (Exception e) when (MySqlException.Wrap(e) is { } w) { throw w; }
    }

    protected override DbCommand CreateDbCommand() => new MySqlCommand { Connection = this };

    public MySqlConnection CloneWith(string connectionString) => new MySqlConnection(connectionString);
    public object Clone() => new MySqlConnection(_connectionString);

    public static void ClearPool(MySqlConnection connection) => O.MySqlConnection.ClearPool(connection.Inner);
    public static void ClearAllPools() => O.MySqlConnection.ClearAllPools();

    protected override void Dispose(bool disposing)
    {
        if (disposing) Inner.Dispose();
        base.Dispose(disposing);
    }
}

public sealed class MySqlTransaction : DbTransaction
{
    internal readonly O.MySqlTransaction Inner;
    private readonly MySqlConnection _connection;

    internal MySqlTransaction(MySqlConnection connection, O.MySqlTransaction inner) { _connection = connection; Inner = inner; }

    protected override DbConnection DbConnection => _connection;
    public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

    public override void Commit()
    {
        try { Inner.Commit(); }
        catch (Exception e) when (MySqlException.Wrap(e) is { } w) { throw w; }
    }

    public override void Rollback()
    {
        try { Inner.Rollback(); }
        catch (Exception e) when (MySqlException.Wrap(e) is { } w) { throw w; }
    }

    public Task CommitAsync(CancellationToken cancellationToken = default) { Commit(); return Task.CompletedTask; }
    public Task RollbackAsync(CancellationToken cancellationToken = default) { Rollback(); return Task.CompletedTask; }

    protected override void Dispose(bool disposing)
    {
        if (disposing) Inner.Dispose();
        base.Dispose(disposing);
    }
}

public sealed class MySqlParameter : DbParameter
{
    private DbType? _dbType;
    public MySqlParameter() { }
    public MySqlParameter(string name, object value) { ParameterName = name; Value = value; }

    public override DbType DbType { get => _dbType ?? DbType.Object; set => _dbType = value; }
    public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
    public override bool IsNullable { get; set; }
    public override string ParameterName { get; set; } = "";
    public override int Size { get; set; }
    public override string SourceColumn { get; set; } = "";
    public override bool SourceColumnNullMapping { get; set; }
    public override object Value { get; set; }
    public override void ResetDbType() => _dbType = null;

    internal O.MySqlParameter ToOracle()
    {
        var p = new O.MySqlParameter(ParameterName, Value ?? DBNull.Value) { Direction = Direction, IsNullable = IsNullable };
        if (_dbType is { } t) p.DbType = t;
        if (Size != 0) p.Size = Size;
        if (Precision != 0) p.Precision = Precision;
        if (Scale != 0) p.Scale = Scale;
        return p;
    }
}

public sealed class MySqlParameterCollection : DbParameterCollection
{
    private readonly List<MySqlParameter> _items = new();
    public override int Count => _items.Count;
    public override object SyncRoot => ((ICollection)_items).SyncRoot;
    public override int Add(object value) { _items.Add(Coerce(value)); return _items.Count - 1; }
    public override void AddRange(Array values) { foreach (var v in values) Add(v); }
    public override void Clear() => _items.Clear();
    public override bool Contains(object value) => _items.Contains(value as MySqlParameter);
    public override bool Contains(string value) => IndexOf(value) >= 0;
    public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
    public override IEnumerator GetEnumerator() => _items.GetEnumerator();
    public override int IndexOf(object value) => _items.IndexOf(value as MySqlParameter);
    public override int IndexOf(string parameterName) => _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
    public override void Insert(int index, object value) => _items.Insert(index, Coerce(value));
    public override void Remove(object value) => _items.Remove(value as MySqlParameter);
    public override void RemoveAt(int index) => _items.RemoveAt(index);
    public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));
    protected override DbParameter GetParameter(int index) => _items[index];
    protected override DbParameter GetParameter(string parameterName) => _items[IndexOf(parameterName)];
    protected override void SetParameter(int index, DbParameter value) => _items[index] = Coerce(value);
    protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = Coerce(value);
    internal IEnumerable<MySqlParameter> Items => _items;

    private static MySqlParameter Coerce(object value) => value as MySqlParameter
        ?? throw new InvalidCastException($"Expected MySqlParameter, got {value?.GetType().FullName ?? "null"}");
}

public sealed class MySqlCommand : DbCommand
{
    internal readonly O.MySqlCommand Inner = new();
    private MySqlConnection _connection;
    private MySqlTransaction _transaction;
    private readonly MySqlParameterCollection _parameters = new();

    public override string CommandText { get => Inner.CommandText; set => Inner.CommandText = value; }
    public override int CommandTimeout { get => Inner.CommandTimeout; set => Inner.CommandTimeout = value; }
    public override CommandType CommandType { get => Inner.CommandType; set => Inner.CommandType = value; }
    public override bool DesignTimeVisible { get; set; }
    public override UpdateRowSource UpdatedRowSource { get => Inner.UpdatedRowSource; set => Inner.UpdatedRowSource = value; }

    protected override DbConnection DbConnection
    {
        get => _connection;
        set { _connection = (MySqlConnection)value; Inner.Connection = _connection?.Inner; }
    }

    protected override DbTransaction DbTransaction
    {
        get => _transaction;
        set { _transaction = (MySqlTransaction)value; Inner.Transaction = _transaction?.Inner; }
    }

    protected override DbParameterCollection DbParameterCollection => _parameters;
    protected override DbParameter CreateDbParameter() => new MySqlParameter();

    public override void Cancel() => Inner.Cancel();
    public override void Prepare() { }

    private void Sync()
    {
        Inner.Parameters.Clear();
        foreach (var p in _parameters.Items) Inner.Parameters.Add(p.ToOracle());
    }

    private void SyncBack()
    {
        var i = 0;
        foreach (var p in _parameters.Items)
        {
            if (p.Direction != ParameterDirection.Input) p.Value = Inner.Parameters[i].Value;
            i++;
        }
    }

    private T Run<T>(Func<T> f)
    {
        Sync();
        try { var r = f(); SyncBack(); return r; }
        catch (Exception e) when (MySqlException.Wrap(e) is { } w) { throw w; }
    }

    public override int ExecuteNonQuery() => Run(Inner.ExecuteNonQuery);
    public override object ExecuteScalar() => Run(Inner.ExecuteScalar);
    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run(() => (DbDataReader)Inner.ExecuteReader(behavior));

    protected override void Dispose(bool disposing)
    {
        if (disposing) Inner.Dispose();
        base.Dispose(disposing);
    }
}
