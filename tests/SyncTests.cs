using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using LokalerCache;
using Microsoft.Data.Sqlite;
using SqlServer;
using Xunit;

namespace LokalerCache.Tests {
    // Each test starts the SQL Server stand-in on a free port with a new database file, and synchronizes
    // into a new cache file through the project's agent, adapters and providers.
    public class SyncTests : IDisposable {
        static readonly string[] Tables = { "Categories", "Customers", "Order Details", "Orders", "Products" };
        readonly string folder = Directory.CreateTempSubdirectory().FullName;
        readonly TdsServer server;

        public SyncTests() {
            // Port 0 lets the system pick a free port, read back through Port; the new folder
            // makes ServerFile new, so the schema is created before the seed rows go in.
            server = new TdsServer(0, ServerFile);
            // Run never returns, so it stays on a thread-pool thread.
            Task.Run(server.Run);
            OnServer("INSERT INTO Categories (CategoryName, Description, Picture) VALUES ('Beverages', 'Soft drinks', x'0102FF');" +
                "INSERT INTO Customers (CustomerID, CompanyName, City) VALUES ('ALFKI', 'Alfreds Futterkiste', 'Berlin');" +
                "INSERT INTO Orders (CustomerID, EmployeeID, OrderDate, Freight) VALUES ('ALFKI', 6, '1997-08-25 00:00:00.000', 29.46);" +
                "INSERT INTO [Order Details] (OrderID, ProductID, UnitPrice, Quantity, Discount) VALUES (1, 1, 18, 15, 0.25), (1, 2, 19.5, 21, 0);" +
                "INSERT INTO Products (ProductName, CategoryID, UnitPrice, UnitsInStock, Discontinued) VALUES ('Chai', 1, 18, 39, 0), ('Chang', 1, 19.5, 17, 1);");
        }

        string ServerFile => Path.Combine(folder, "server.db");
        string CacheFile => Path.Combine(folder, "Northwind.sdf");
        string ServerConnectionString => $"Data Source=127.0.0.1,{server.Port};Initial Catalog=Northwind;User ID=sa;Password=any;Encrypt=False";

        /// <summary>
        /// Each call builds new providers, so only the cache file and its __SyncAnchors table carry
        /// state from one Synchronize to the next.
        /// </summary>
        NWCacheSyncAgent Agent(string serverConnectionString = null) => new NWCacheSyncAgent {
            RemoteProvider = new NWCacheServerSyncProvider(serverConnectionString ?? ServerConnectionString),
            LocalProvider = new NWCacheClientSyncProvider($"Data Source={CacheFile};Max Database Size=2047"),
        };

        void OnServer(string sql) {
            using var connection = new SqliteConnection("Data Source=" + ServerFile);
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
            // Datetimes tick in 1/300 s: a change must come after the tick of the last anchor.
            Thread.Sleep(5);
        }

        // The rows of every table, without the dates, which SQL Server's datetime rounds.
        static string Dump(string file) {
            using var connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            return string.Join("\n", Tables.Select(table => {
                using var command = connection.CreateCommand();
                command.CommandText = $"SELECT * FROM [{table}] ORDER BY 1, 2";
                using var reader = command.ExecuteReader();
                var rows = table;
                while (reader.Read()) {
                    // Byte arrays such as Picture become hex and all else invariant text, so a
                    // value matches only if it comes back with the same text.
                    rows += "\n" + string.Join("|", Enumerable.Range(0, reader.FieldCount).Where(i => !reader.GetName(i).EndsWith("Date"))
                        .Select(i => reader.GetValue(i) is byte[] bytes ? Convert.ToHexString(bytes) : Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture)));
                }
                return rows;
            }));
        }

        [Fact]
        public void FirstSynchronizationDownloadsEveryRowOfTheFiveTables() {
            // One category, one customer, one order, two order details and two products make 7.
            Assert.Equal(7, Agent().Synchronize().TotalChangesDownloaded);
            Assert.Equal(Dump(ServerFile), Dump(CacheFile));
        }

        [Fact]
        public void IncrementalSynchronizationDownloadsOnlyWhatChanged() {
            Agent().Synchronize();
            OnServer("INSERT INTO Products (ProductName, UnitPrice) VALUES ('Aniseed Syrup', 10);" +
                "UPDATE Customers SET City = 'Hamburg' WHERE CustomerID = 'ALFKI';" +
                "DELETE FROM [Order Details] WHERE OrderID = 1 AND ProductID = 2;" +
                "INSERT INTO Categories (CategoryName) VALUES ('Condiments');");
            OnServer("UPDATE Categories SET Description = 'Sauces' WHERE CategoryName = 'Condiments'");
            // The category is inserted and then updated, yet 4 (one product, customer, order
            // detail and category) counts it once; the last call finds nothing after the new
            // anchor.
            Assert.Equal(4, Agent().Synchronize().TotalChangesDownloaded);
            Assert.Equal(Dump(ServerFile), Dump(CacheFile));
            Assert.Equal(0, Agent().Synchronize().TotalChangesDownloaded);
        }

        [Fact]
        public void FailedSynchronizationLeavesTheCacheAsItWas() {
            Agent().Synchronize();
            string before = Dump(CacheFile);
            OnServer("INSERT INTO Categories (CategoryName) VALUES ('Condiments'); DROP TABLE Products_Tombstone;");
            // Dropping Products_Tombstone makes Synchronize fail, and the cache must then lack the
            // new Condiments category too.
            Assert.Throws<SqlException>(() => Agent().Synchronize());
            Assert.Equal(before, Dump(CacheFile));

            // Starting and stopping a listener yields a port nobody listens on; Connect Timeout=2
            // keeps the failure short, and the server is opened before the cache, so the cache
            // stays untouched.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            closed.Stop();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            Assert.Throws<SqlException>(() => Agent($"Data Source=127.0.0.1,{port};User ID=sa;Password=any;Encrypt=False;Connect Timeout=2").Synchronize());
            Assert.Equal(before, Dump(CacheFile));
        }

        public void Dispose() {
            // Pooled SQLite connections keep the files open; clearing the pools lets
            // Directory.Delete remove them.
            SqliteConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }
    }
}
