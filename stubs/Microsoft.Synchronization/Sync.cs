// Stand-in for the sync library that the designer code names (no registry serves it): only the
// members that src/ and the example call, with a download-only Synchronize() that does the real work.
// The local cache is a SQLite file, since SQL Server Compact runs on Windows only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.Synchronization.Data;
using Microsoft.Synchronization.Data.Server;
using Microsoft.Synchronization.Data.SqlServerCe;

namespace Microsoft.Synchronization {
    public class SyncGroup {
        /// <summary>
        /// The name is dropped in this stub, unlike the library's SyncGroup, which keeps it as
        /// GroupName; the agent groups tables by the SyncGroup object, so two groups with one name
        /// still commit in separate transactions.
        /// </summary>
        public SyncGroup(string groupName) {
        }
    }

    public class SyncTable {
        public string TableName { get; set; }
        public TableCreationOption CreationOption { get; set; }
        public SyncGroup SyncGroup { get; set; }
    }

    public class SyncConfiguration {
        public List<SyncTable> SyncTables { get; } = new List<SyncTable>();
    }

    public class SyncStatistics {
        public int TotalChangesDownloaded { get; set; }
    }

    public class SyncAgent {
        const string NewAnchor = "@sync_new_received_anchor";
        // The lowest value of SQL Server's datetime: a table's first synchronization starts there.
        static readonly DateTime LowestAnchor = new DateTime(1753, 1, 1);

        public DbServerSyncProvider RemoteProvider { get; set; }
        public SqlCeClientSyncProvider LocalProvider { get; set; }
        public SyncConfiguration Configuration { get; } = new SyncConfiguration();

        public SyncStatistics Synchronize() {
            var statistics = new SyncStatistics();
            IDbConnection server = RemoteProvider.Connection;
            server.Open();
            try {
                IDbCommand anchorCommand = RemoteProvider.SelectNewAnchorCommand;
                anchorCommand.Connection = server;
                anchorCommand.ExecuteNonQuery();
                object newAnchor = ((IDataParameter)anchorCommand.Parameters[NewAnchor]).Value;
                using var cache = LocalProvider.Open();
                Command(cache, null, "CREATE TABLE IF NOT EXISTS __SyncAnchors (TableName TEXT PRIMARY KEY, Anchor datetime)").ExecuteNonQuery();
                // Tables of one SyncGroup are written in one transaction; a table without a group in its own.
                foreach (var group in Configuration.SyncTables.GroupBy(table => (object)table.SyncGroup ?? table)) {
                    using var transaction = cache.BeginTransaction();
                    foreach (SyncTable table in group) {
                        statistics.TotalChangesDownloaded += Download(table, server, transaction, newAnchor);
                    }
                    transaction.Commit();
                }
            } finally {
                server.Close();
            }
            return statistics;
        }

        int Download(SyncTable table, IDbConnection server, SqliteTransaction transaction, object newAnchor) {
            SyncAdapter adapter = RemoteProvider.SyncAdapters.First(a => a.TableName == table.TableName);
            object lastAnchor = Command(transaction.Connection, transaction, "SELECT Anchor FROM __SyncAnchors WHERE TableName = @p0", table.TableName).ExecuteScalar();
            var values = new Dictionary<string, object> {
                ["@sync_initialized"] = lastAnchor != null,
                ["@sync_last_received_anchor"] = lastAnchor == null ? LowestAnchor : Convert.ToDateTime(lastAnchor, CultureInfo.InvariantCulture),
                [NewAnchor] = newAnchor,
            };
            var inserts = Select(adapter.SelectIncrementalInsertsCommand, server, values);
            var updates = Select(adapter.SelectIncrementalUpdatesCommand, server, values);
            var deletes = Select(adapter.SelectIncrementalDeletesCommand, server, values);
            string name = "[" + table.TableName + "]";
            string[] keys = deletes.Names.Intersect(inserts.Names).ToArray();
            Command(transaction.Connection, transaction, "CREATE TABLE IF NOT EXISTS " + name + " (" +
                string.Join(", ", inserts.Names.Select((column, i) => "[" + column + "] " + inserts.Types[i])) +
                ", PRIMARY KEY ([" + string.Join("], [", keys) + "]))").ExecuteNonQuery();
            string upsert = "INSERT OR REPLACE INTO " + name + " ([" + string.Join("], [", inserts.Names) + "]) VALUES (" +
                string.Join(", ", inserts.Names.Select((column, i) => "@p" + i)) + ")";
            foreach (object[] row in inserts.Rows.Concat(updates.Rows)) {
                Command(transaction.Connection, transaction, upsert, row).ExecuteNonQuery();
            }
            string delete = "DELETE FROM " + name + " WHERE " + string.Join(" AND ", keys.Select((key, i) => "[" + key + "] = @p" + i));
            foreach (object[] row in deletes.Rows) {
                Command(transaction.Connection, transaction, delete, keys.Select(key => row[Array.IndexOf(deletes.Names, key)]).ToArray()).ExecuteNonQuery();
            }
            Command(transaction.Connection, transaction, "INSERT OR REPLACE INTO __SyncAnchors (TableName, Anchor) VALUES (@p0, @p1)", table.TableName, newAnchor).ExecuteNonQuery();
            return inserts.Rows.Count + updates.Rows.Count + deletes.Rows.Count;
        }

        static (string[] Names, string[] Types, List<object[]> Rows) Select(IDbCommand command, IDbConnection server, Dictionary<string, object> values) {
            command.Connection = server;
            foreach (IDataParameter parameter in command.Parameters) {
                parameter.Value = values[parameter.ParameterName];
            }
            using IDataReader reader = command.ExecuteReader();
            var columns = Enumerable.Range(0, reader.FieldCount);
            var rows = new List<object[]>();
            while (reader.Read()) {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            return (columns.Select(reader.GetName).ToArray(), columns.Select(reader.GetDataTypeName).ToArray(), rows);
        }

        static SqliteCommand Command(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] values) {
            var command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++) {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }
    }
}

namespace Microsoft.Synchronization.Data {
    /// <summary>
    /// The library's enum has more creation options than this one, and the stub's agent never reads
    /// CreationOption: a missing cache table is always created from the downloaded columns.
    /// </summary>
    public enum TableCreationOption {
        UploadExistingOrCreateNewTable,
    }
}

namespace Microsoft.Synchronization.Data.Server {
    /// <summary>
    /// The commands are only held here; the stub's agent runs just the three incremental selects,
    /// while the library's upload also runs the insert, update, delete and conflict commands.
    /// </summary>
    public class SyncAdapter {
        public string TableName { get; set; }
        public IDbCommand InsertCommand { get; set; }
        public IDbCommand DeleteCommand { get; set; }
        public IDbCommand UpdateCommand { get; set; }
        public IDbCommand SelectConflictDeletedRowsCommand { get; set; }
        public IDbCommand SelectConflictUpdatedRowsCommand { get; set; }
        public IDbCommand SelectIncrementalInsertsCommand { get; set; }
        public IDbCommand SelectIncrementalDeletesCommand { get; set; }
        public IDbCommand SelectIncrementalUpdatesCommand { get; set; }
    }

    public class DbServerSyncProvider {
        public IDbConnection Connection { get; set; }
        public List<SyncAdapter> SyncAdapters { get; } = new List<SyncAdapter>();
        public IDbCommand SelectNewAnchorCommand { get; set; }
    }
}

namespace Microsoft.Synchronization.Data.SqlServerCe {
    public class SqlCeClientSyncProvider {
        public string ConnectionString { get; set; }

        // Opens the cache at the connection string's Data Source; |DataDirectory| is the program's folder,
        // and keys that only SQL Server Compact knows (Max Database Size, ...) are left out.
        internal SqliteConnection Open() {
            var settings = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string path = ((string)settings["Data Source"]).Replace("|DataDirectory|", AppContext.BaseDirectory + "/").Replace('\\', '/');
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.GetFullPath(path) }.ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
