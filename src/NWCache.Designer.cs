using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;
using Microsoft.Synchronization.Data.Server;
using Microsoft.Synchronization.Data.SqlServerCe;
namespace LokalerCache {
    public class NWCacheClientSyncProvider : SqlCeClientSyncProvider {
        public NWCacheClientSyncProvider() {
            this.ConnectionString = global::LokalerCache.Properties.Settings.Default.ClientNorthwindConnectionString;
        }
        public NWCacheClientSyncProvider(string connectionString) {
            this.ConnectionString = connectionString;
        }
    }
    public class NWCacheSyncAgent : SyncAgent {
        private SyncGroup _globalSyncGroup;
        private CategoriesSyncTable _categoriesSyncTable;
        private CustomersSyncTable _customersSyncTable;
        private Order_DetailsSyncTable _order_DetailsSyncTable;
        private OrdersSyncTable _ordersSyncTable;
        private ProductsSyncTable _productsSyncTable;
        public NWCacheSyncAgent() {
            this.InitializeSyncProviders();
            this.InitializeSyncTables();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CategoriesSyncTable Categories {
            get {
                return this._categoriesSyncTable;
            }
            set {
                base.Configuration.SyncTables.Remove(this._categoriesSyncTable);
                this._categoriesSyncTable = value;
                base.Configuration.SyncTables.Add(this._categoriesSyncTable);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CustomersSyncTable Customers {
            get {
                return this._customersSyncTable;
            }
            set {
                base.Configuration.SyncTables.Remove(this._customersSyncTable);
                this._customersSyncTable = value;
                base.Configuration.SyncTables.Add(this._customersSyncTable);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Order_DetailsSyncTable Order_Details {
            get {
                return this._order_DetailsSyncTable;
            }
            set {
                base.Configuration.SyncTables.Remove(this._order_DetailsSyncTable);
                this._order_DetailsSyncTable = value;
                base.Configuration.SyncTables.Add(this._order_DetailsSyncTable);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrdersSyncTable Orders {
            get {
                return this._ordersSyncTable;
            }
            set {
                base.Configuration.SyncTables.Remove(this._ordersSyncTable);
                this._ordersSyncTable = value;
                base.Configuration.SyncTables.Add(this._ordersSyncTable);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProductsSyncTable Products {
            get {
                return this._productsSyncTable;
            }
            set {
                base.Configuration.SyncTables.Remove(this._productsSyncTable);
                this._productsSyncTable = value;
                base.Configuration.SyncTables.Add(this._productsSyncTable);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeSyncProviders() {
            base.RemoteProvider = new NWCacheServerSyncProvider();
            base.LocalProvider = new NWCacheClientSyncProvider();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeSyncTables() {
            this._globalSyncGroup = new SyncGroup("NWCacheGlobalSyncGroup");
            this._categoriesSyncTable = new CategoriesSyncTable();
            this._categoriesSyncTable.SyncGroup = this._globalSyncGroup;
            base.Configuration.SyncTables.Add(this._categoriesSyncTable);
            this._customersSyncTable = new CustomersSyncTable();
            this._customersSyncTable.SyncGroup = this._globalSyncGroup;
            base.Configuration.SyncTables.Add(this._customersSyncTable);
            this._order_DetailsSyncTable = new Order_DetailsSyncTable();
            this._order_DetailsSyncTable.SyncGroup = this._globalSyncGroup;
            base.Configuration.SyncTables.Add(this._order_DetailsSyncTable);
            this._ordersSyncTable = new OrdersSyncTable();
            this._ordersSyncTable.SyncGroup = this._globalSyncGroup;
            base.Configuration.SyncTables.Add(this._ordersSyncTable);
            this._productsSyncTable = new ProductsSyncTable();
            this._productsSyncTable.SyncGroup = this._globalSyncGroup;
            base.Configuration.SyncTables.Add(this._productsSyncTable);
        }
        public class CategoriesSyncTable : SyncTable {
            public CategoriesSyncTable() {
                this.InitializeTableOptions();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeTableOptions() {
                this.TableName = "Categories";
                this.CreationOption = TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }
        public class CustomersSyncTable : SyncTable {
            public CustomersSyncTable() {
                this.InitializeTableOptions();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeTableOptions() {
                this.TableName = "Customers";
                this.CreationOption = TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }
        public class Order_DetailsSyncTable : SyncTable {
            public Order_DetailsSyncTable() {
                this.InitializeTableOptions();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeTableOptions() {
                this.TableName = "Order Details";
                this.CreationOption = TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }
        public class OrdersSyncTable : SyncTable {
            public OrdersSyncTable() {
                this.InitializeTableOptions();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeTableOptions() {
                this.TableName = "Orders";
                this.CreationOption = TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }
        public class ProductsSyncTable : SyncTable {
            public ProductsSyncTable() {
                this.InitializeTableOptions();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeTableOptions() {
                this.TableName = "Products";
                this.CreationOption = TableCreationOption.UploadExistingOrCreateNewTable;
            }
        }
    }
    public class CategoriesSyncAdapter : SyncAdapter {
        public CategoriesSyncAdapter() {
            this.InitializeCommands();
            this.InitializeAdapterProperties();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeCommands() {
            this.InsertCommand = new SqlCommand();
            this.InsertCommand.CommandText = @" SET IDENTITY_INSERT dbo.Categories ON INSERT INTO dbo.Categories ([CategoryID], [CategoryName], [Description], [Picture], [LastEditDate], [CreationDate]) VALUES (@CategoryID, @CategoryName, @Description, @Picture, @LastEditDate, @CreationDate) SET @sync_row_count = @@rowcount SET IDENTITY_INSERT dbo.Categories OFF ";
            this.InsertCommand.CommandType = System.Data.CommandType.Text;
            this.InsertCommand.Parameters.Add(new SqlParameter("@CategoryID", System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CategoryName", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.NText));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Picture", System.Data.SqlDbType.Image));
            this.InsertCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            SqlParameter insertRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            insertRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(insertRowCountParameter);
            this.DeleteCommand = new SqlCommand();
            this.DeleteCommand.CommandText = "DELETE FROM dbo.Categories WHERE ([CategoryID] = @CategoryID) AND (@sync_force_" +
                "write = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_coun" +
                "t = @@rowcount";
            this.DeleteCommand.CommandType = System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new SqlParameter("@CategoryID", System.Data.SqlDbType.Int));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter deleteRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            deleteRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(deleteRowCountParameter);
            this.UpdateCommand = new SqlCommand();
            this.UpdateCommand.CommandText = "UPDATE dbo.Categories SET [CategoryName] = @CategoryName, [Description] = @Desc" +
                "ription, [Picture] = @Picture, [LastEditDate] = @LastEditDate, [CreationDate] =" +
                " @CreationDate WHERE ([CategoryID] = @CategoryID) AND (@sync_force_write = 1 OR" +
                " ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_count = @@rowcoun" +
                "t";
            this.UpdateCommand.CommandType = System.Data.CommandType.Text;
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CategoryName", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Description", System.Data.SqlDbType.NText));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Picture", System.Data.SqlDbType.Image));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CategoryID", System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter updateRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            updateRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(updateRowCountParameter);
            this.SelectConflictDeletedRowsCommand = new SqlCommand();
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT [CategoryID], [DeletionDate] FROM [Categories_Tombstone] WHERE ([Categor" +
                "yID] = @CategoryID)";
            this.SelectConflictDeletedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@CategoryID", System.Data.SqlDbType.Int));
            this.SelectConflictUpdatedRowsCommand = new SqlCommand();
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT [CategoryID], [CategoryName], [Description], [Picture], [LastEditDate], [C" +
                "reationDate] FROM dbo.Categories WHERE ([CategoryID] = @CategoryID)";
            this.SelectConflictUpdatedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new SqlParameter("@CategoryID", System.Data.SqlDbType.Int));
            this.SelectIncrementalInsertsCommand = new SqlCommand();
            this.SelectIncrementalInsertsCommand.CommandText = "SELECT [CategoryID], [CategoryName], [Description], [Picture], [LastEditDate], [C" +
                "reationDate] FROM dbo.Categories WHERE ([CreationDate] > @sync_last_received_an" +
                "chor AND [CreationDate] <= @sync_new_received_anchor)";
            this.SelectIncrementalInsertsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand = new SqlCommand();
            this.SelectIncrementalDeletesCommand.CommandText = "SELECT [CategoryID], [DeletionDate] FROM [Categories_Tombstone] WHERE (@sync_ini" +
                "tialized = 1 AND [DeletionDate] > @sync_last_received_anchor AND [DeletionDate]" +
                " <= @sync_new_received_anchor)";
            this.SelectIncrementalDeletesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand = new SqlCommand();
            this.SelectIncrementalUpdatesCommand.CommandText = @"SELECT [CategoryID], [CategoryName], [Description], [Picture], [LastEditDate], [CreationDate] FROM dbo.Categories WHERE ([LastEditDate] > @sync_last_received_anchor AND [LastEditDate] <= @sync_new_received_anchor AND [CreationDate] <= @sync_last_received_anchor)";
            this.SelectIncrementalUpdatesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeAdapterProperties() {
            this.TableName = "Categories";
        }
    }
    public class CustomersSyncAdapter : SyncAdapter {
        public CustomersSyncAdapter() {
            this.InitializeCommands();
            this.InitializeAdapterProperties();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeCommands() {
            this.InsertCommand = new SqlCommand();
            this.InsertCommand.CommandText = "INSERT INTO dbo.Customers ([CustomerID], [CompanyName], [ContactName], [Contact" +
                "Title], [Address], [City], [Region], [PostalCode], [Country], [Phone], [Fax], [" +
                "LastEditDate], [CreationDate]) VALUES (@CustomerID, @CompanyName, @ContactName," +
                " @ContactTitle, @Address, @City, @Region, @PostalCode, @Country, @Phone, @Fax," +
                " @LastEditDate, @CreationDate) SET @sync_row_count = @@rowcount";
            this.InsertCommand.CommandType = System.Data.CommandType.Text;
            this.InsertCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CompanyName", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ContactName", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ContactTitle", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Address", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@City", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Region", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@PostalCode", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Country", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Phone", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Fax", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            SqlParameter insertRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            insertRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(insertRowCountParameter);
            this.DeleteCommand = new SqlCommand();
            this.DeleteCommand.CommandText = "DELETE FROM dbo.Customers WHERE ([CustomerID] = @CustomerID) AND (@sync_force_w" +
                "rite = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_count =" +
                " @@rowcount";
            this.DeleteCommand.CommandType = System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter deleteRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            deleteRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(deleteRowCountParameter);
            this.UpdateCommand = new SqlCommand();
            this.UpdateCommand.CommandText = "UPDATE dbo.Customers SET [CompanyName] = @CompanyName, [ContactName] = @ContactN" +
                "ame, [ContactTitle] = @ContactTitle, [Address] = @Address, [City] = @City, [Reg" +
                "ion] = @Region, [PostalCode] = @PostalCode, [Country] = @Country, [Phone] = @Ph" +
                "one, [Fax] = @Fax, [LastEditDate] = @LastEditDate, [CreationDate] = @CreationDat" +
                "e WHERE ([CustomerID] = @CustomerID) AND (@sync_force_write = 1 OR ([LastEditDat" +
                "e] <= @sync_last_received_anchor)) SET @sync_row_count = @@rowcount";
            this.UpdateCommand.CommandType = System.Data.CommandType.Text;
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CompanyName", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ContactName", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ContactTitle", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Address", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@City", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Region", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@PostalCode", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Country", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Phone", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Fax", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter updateRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            updateRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(updateRowCountParameter);
            this.SelectConflictDeletedRowsCommand = new SqlCommand();
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT [CustomerID], [DeletionDate] FROM [Customers_Tombstone] WHERE ([Customer" +
                "ID] = @CustomerID)";
            this.SelectConflictDeletedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.SelectConflictUpdatedRowsCommand = new SqlCommand();
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT [CustomerID], [CompanyName], [ContactName], [ContactTitle], [Address], [C" +
                "ity], [Region], [PostalCode], [Country], [Phone], [Fax], [LastEditDate], [Creati" +
                "onDate] FROM dbo.Customers WHERE ([CustomerID] = @CustomerID)";
            this.SelectConflictUpdatedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.SelectIncrementalInsertsCommand = new SqlCommand();
            this.SelectIncrementalInsertsCommand.CommandText = "SELECT [CustomerID], [CompanyName], [ContactName], [ContactTitle], [Address], [C" +
                "ity], [Region], [PostalCode], [Country], [Phone], [Fax], [LastEditDate], [Creati" +
                "onDate] FROM dbo.Customers WHERE ([CreationDate] > @sync_last_received_anchor AN" +
                "D [CreationDate] <= @sync_new_received_anchor)";
            this.SelectIncrementalInsertsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand = new SqlCommand();
            this.SelectIncrementalDeletesCommand.CommandText = "SELECT [CustomerID], [DeletionDate] FROM [Customers_Tombstone] WHERE (@sync_init" +
                "ialized = 1 AND [DeletionDate] > @sync_last_received_anchor AND [DeletionDate] <" +
                "= @sync_new_received_anchor)";
            this.SelectIncrementalDeletesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand = new SqlCommand();
            this.SelectIncrementalUpdatesCommand.CommandText = @"SELECT [CustomerID], [CompanyName], [ContactName], [ContactTitle], [Address], [City], [Region], [PostalCode], [Country], [Phone], [Fax], [LastEditDate], [CreationDate] FROM dbo.Customers WHERE ([LastEditDate] > @sync_last_received_anchor AND [LastEditDate] <= @sync_new_received_anchor AND [CreationDate] <= @sync_last_received_anchor)";
            this.SelectIncrementalUpdatesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeAdapterProperties() {
            this.TableName = "Customers";
        }
    }
    public class Order_DetailsSyncAdapter : SyncAdapter {
        public Order_DetailsSyncAdapter() {
            this.InitializeCommands();
            this.InitializeAdapterProperties();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeCommands() {
            this.InsertCommand = new SqlCommand();
            this.InsertCommand.CommandText = "INSERT INTO dbo.[Order Details] ([OrderID], [ProductID], [UnitPrice], [Quantity]" +
                ", [Discount], [LastEditDate], [CreationDate]) VALUES (@OrderID, @ProductID, @Uni" +
                "tPrice, @Quantity, @Discount, @LastEditDate, @CreationDate) SET @sync_row_count " +
                "= @@rowcount";
            this.InsertCommand.CommandType = System.Data.CommandType.Text;
            this.InsertCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ProductID", System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new SqlParameter("@UnitPrice", System.Data.SqlDbType.Money));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Quantity", System.Data.SqlDbType.SmallInt));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Discount", System.Data.SqlDbType.Real));
            this.InsertCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            SqlParameter insertRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            insertRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(insertRowCountParameter);
            this.DeleteCommand = new SqlCommand();
            this.DeleteCommand.CommandText = "DELETE FROM dbo.[Order Details] WHERE ([OrderID] = @OrderID AND [ProductID] = @P" +
                "roductID) AND (@sync_force_write = 1 OR ([LastEditDate] <= @sync_last_received_a" +
                "nchor)) SET @sync_row_count = @@rowcount";
            this.DeleteCommand.CommandType = System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@ProductID", System.Data.SqlDbType.Int));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter deleteRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            deleteRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(deleteRowCountParameter);
            this.UpdateCommand = new SqlCommand();
            this.UpdateCommand.CommandText = "UPDATE dbo.[Order Details] SET [UnitPrice] = @UnitPrice, [Quantity] = @Quantity," +
                " [Discount] = @Discount, [LastEditDate] = @LastEditDate, [CreationDate] = @Creat" +
                "ionDate WHERE ([OrderID] = @OrderID AND [ProductID] = @ProductID) AND (@sync_for" +
                "ce_write = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_co" +
                "unt = @@rowcount";
            this.UpdateCommand.CommandType = System.Data.CommandType.Text;
            this.UpdateCommand.Parameters.Add(new SqlParameter("@UnitPrice", System.Data.SqlDbType.Money));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Quantity", System.Data.SqlDbType.SmallInt));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Discount", System.Data.SqlDbType.Real));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ProductID", System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter updateRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            updateRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(updateRowCountParameter);
            this.SelectConflictDeletedRowsCommand = new SqlCommand();
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT [OrderID], [ProductID], [DeletionDate] FROM [Order Details_Tombstone] WHE" +
                "RE ([OrderID] = @OrderID AND [ProductID] = @ProductID)";
            this.SelectConflictDeletedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@ProductID", System.Data.SqlDbType.Int));
            this.SelectConflictUpdatedRowsCommand = new SqlCommand();
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT [OrderID], [ProductID], [UnitPrice], [Quantity], [Discount], [LastEditDat" +
                "e], [CreationDate] FROM dbo.[Order Details] WHERE ([OrderID] = @OrderID AND [Pro" +
                "ductID] = @ProductID)";
            this.SelectConflictUpdatedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new SqlParameter("@ProductID", System.Data.SqlDbType.Int));
            this.SelectIncrementalInsertsCommand = new SqlCommand();
            this.SelectIncrementalInsertsCommand.CommandText = "SELECT [OrderID], [ProductID], [UnitPrice], [Quantity], [Discount], [LastEditDat" +
                "e], [CreationDate] FROM dbo.[Order Details] WHERE ([CreationDate] > @sync_last_r" +
                "eceived_anchor AND [CreationDate] <= @sync_new_received_anchor)";
            this.SelectIncrementalInsertsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand = new SqlCommand();
            this.SelectIncrementalDeletesCommand.CommandText = "SELECT [OrderID], [ProductID], [DeletionDate] FROM [Order Details_Tombstone] WHE" +
                "RE (@sync_initialized = 1 AND [DeletionDate] > @sync_last_received_anchor AND [D" +
                "eletionDate] <= @sync_new_received_anchor)";
            this.SelectIncrementalDeletesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand = new SqlCommand();
            this.SelectIncrementalUpdatesCommand.CommandText = "SELECT [OrderID], [ProductID], [UnitPrice], [Quantity], [Discount], [LastEditDat" +
                "e], [CreationDate] FROM dbo.[Order Details] WHERE ([LastEditDate] > @sync_last_r" +
                "eceived_anchor AND [LastEditDate] <= @sync_new_received_anchor AND [CreationDate" +
                "] <= @sync_last_received_anchor)";
            this.SelectIncrementalUpdatesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeAdapterProperties() {
            this.TableName = "Order Details";
        }
    }
    public class OrdersSyncAdapter : SyncAdapter {
        public OrdersSyncAdapter() {
            this.InitializeCommands();
            this.InitializeAdapterProperties();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeCommands() {
            this.InsertCommand = new SqlCommand();
            this.InsertCommand.CommandText = " SET IDENTITY_INSERT dbo.Orders ON INSERT INTO dbo.Orders ([OrderID], [CustomerI" +
                "D], [EmployeeID], [OrderDate], [RequiredDate], [ShippedDate], [ShipVia], [Freigh" +
                "t], [ShipName], [ShipAddress], [ShipCity], [ShipRegion], [ShipPostalCode], [Ship" +
                "Country], [LastEditDate], [CreationDate]) VALUES (@OrderID, @CustomerID, @Employ" +
                "eeID, @OrderDate, @RequiredDate, @ShippedDate, @ShipVia, @Freight, @ShipName, @S" +
                "hipAddress, @ShipCity, @ShipRegion, @ShipPostalCode, @ShipCountry, @LastEditDate" +
                ", @CreationDate) SET @sync_row_count = @@rowcount SET IDENTITY_INSERT dbo.Orders" +
                " OFF ";
            this.InsertCommand.CommandType = System.Data.CommandType.Text;
            this.InsertCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new SqlParameter("@OrderDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@RequiredDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShippedDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipVia", System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Freight", System.Data.SqlDbType.Money));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipName", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipAddress", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipCity", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipRegion", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipPostalCode", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ShipCountry", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            SqlParameter insertRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            insertRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(insertRowCountParameter);
            this.DeleteCommand = new SqlCommand();
            this.DeleteCommand.CommandText = "DELETE FROM dbo.Orders WHERE ([OrderID] = @OrderID) AND (@sync_force_write = 1 O" +
                "R ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_count = @@rowcou" +
                "nt";
            this.DeleteCommand.CommandType = System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter deleteRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            deleteRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(deleteRowCountParameter);
            this.UpdateCommand = new SqlCommand();
            this.UpdateCommand.CommandText = "UPDATE dbo.Orders SET [CustomerID] = @CustomerID, [EmployeeID] = @EmployeeID, [O" +
                "rderDate] = @OrderDate, [RequiredDate] = @RequiredDate, [ShippedDate] = @Shipped" +
                "Date, [ShipVia] = @ShipVia, [Freight] = @Freight, [ShipName] = @ShipName, [ShipA" +
                "ddress] = @ShipAddress, [ShipCity] = @ShipCity, [ShipRegion] = @ShipRegion, [Shi" +
                "pPostalCode] = @ShipPostalCode, [ShipCountry] = @ShipCountry, [LastEditDate] = @" +
                "LastEditDate, [CreationDate] = @CreationDate WHERE ([OrderID] = @OrderID) AND (@" +
                "sync_force_write = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @syn" +
                "c_row_count = @@rowcount";
            this.UpdateCommand.CommandType = System.Data.CommandType.Text;
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@OrderDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@RequiredDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShippedDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipVia", System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Freight", System.Data.SqlDbType.Money));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipName", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipAddress", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipCity", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipRegion", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipPostalCode", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ShipCountry", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            SqlParameter updateRowCountParameter = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            updateRowCountParameter.Direction = System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(updateRowCountParameter);
            this.SelectConflictDeletedRowsCommand = new SqlCommand();
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT [OrderID], [DeletionDate] FROM [Orders_Tombstone] WHERE ([OrderID] = @Ord" +
                "erID)";
            this.SelectConflictDeletedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.SelectConflictUpdatedRowsCommand = new SqlCommand();
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT [OrderID], [CustomerID], [EmployeeID], [OrderDate], [RequiredDate], [Ship" +
                "pedDate], [ShipVia], [Freight], [ShipName], [ShipAddress], [ShipCity], [ShipRegi" +
                "on], [ShipPostalCode], [ShipCountry], [LastEditDate], [CreationDate] FROM dbo.Or" +
                "ders WHERE ([OrderID] = @OrderID)";
            this.SelectConflictUpdatedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new SqlParameter("@OrderID", System.Data.SqlDbType.Int));
            this.SelectIncrementalInsertsCommand = new SqlCommand();
            this.SelectIncrementalInsertsCommand.CommandText = "SELECT [OrderID], [CustomerID], [EmployeeID], [OrderDate], [RequiredDate], [Ship" +
                "pedDate], [ShipVia], [Freight], [ShipName], [ShipAddress], [ShipCity], [ShipRegi" +
                "on], [ShipPostalCode], [ShipCountry], [LastEditDate], [CreationDate] FROM dbo.Or" +
                "ders WHERE ([CreationDate] > @sync_last_received_anchor AND [CreationDate] <= @s" +
                "ync_new_received_anchor)";
            this.SelectIncrementalInsertsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand = new SqlCommand();
            this.SelectIncrementalDeletesCommand.CommandText = "SELECT [OrderID], [DeletionDate] FROM [Orders_Tombstone] WHERE (@sync_initialize" +
                "d = 1 AND [DeletionDate] > @sync_last_received_anchor AND [DeletionDate] <= @syn" +
                "c_new_received_anchor)";
            this.SelectIncrementalDeletesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand = new SqlCommand();
            this.SelectIncrementalUpdatesCommand.CommandText = "SELECT [OrderID], [CustomerID], [EmployeeID], [OrderDate], [RequiredDate], [Ship" +
                "pedDate], [ShipVia], [Freight], [ShipName], [ShipAddress], [ShipCity], [ShipRegi" +
                "on], [ShipPostalCode], [ShipCountry], [LastEditDate], [CreationDate] FROM dbo.Or" +
                "ders WHERE ([LastEditDate] > @sync_last_received_anchor AND [LastEditDate] <= @s" +
                "ync_new_received_anchor AND [CreationDate] <= @sync_last_received_anchor)";
            this.SelectIncrementalUpdatesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.DateTime));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeAdapterProperties() {
            this.TableName = "Orders";
        }
    }
    /// <summary>
    ///Represents the strongly named DataTableAdapter class 'ProductsSyncAdapter'.
    ///</summary>
    public class ProductsSyncAdapter : Microsoft.Synchronization.Data.Server.SyncAdapter {
        /// <summary>
        ///Constructor for ProductsSyncAdapter.
        ///</summary>
        public ProductsSyncAdapter() {
            this.InitializeCommands();
            this.InitializeAdapterProperties();
        }

        /// <summary>
        ///Initializer for the sync commands.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeCommands() {
            // 
            // InsertCommand
            // 
            this.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this.InsertCommand.CommandText = " SET IDENTITY_INSERT dbo.Products ON INSERT INTO dbo.Products ([ProductID], [Pr" +
                "oductName], [SupplierID], [CategoryID], [QuantityPerUnit], [UnitPrice], [UnitsIn" +
                "Stock], [UnitsOnOrder], [ReorderLevel], [Discontinued], [LastEditDate], [Creatio" +
                "nDate]) VALUES (@ProductID, @ProductName, @SupplierID, @CategoryID, @QuantityPer" +
                "Unit, @UnitPrice, @UnitsInStock, @UnitsOnOrder, @ReorderLevel, @Discontinued, @L" +
                "astEditDate, @CreationDate) SET @sync_row_count = @@rowcount SET IDENTITY_INSERT " +
                "dbo.Products OFF ";
            this.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductName", global::System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierID", global::System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CategoryID", global::System.Data.SqlDbType.Int));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@QuantityPerUnit", global::System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnitPrice", global::System.Data.SqlDbType.Money));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnitsInStock", global::System.Data.SqlDbType.SmallInt));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnitsOnOrder", global::System.Data.SqlDbType.SmallInt));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReorderLevel", global::System.Data.SqlDbType.SmallInt));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Discontinued", global::System.Data.SqlDbType.Bit));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastEditDate", global::System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreationDate", global::System.Data.SqlDbType.DateTime));
            global::System.Data.SqlClient.SqlParameter insertRowCountParameter = new global::System.Data.SqlClient.SqlParameter("@sync_row_count", global::System.Data.SqlDbType.Int);
            insertRowCountParameter.Direction = global::System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(insertRowCountParameter);
            // 
            // DeleteCommand
            // 
            this.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this.DeleteCommand.CommandText = "DELETE FROM dbo.Products WHERE ([ProductID] = @ProductID) AND (@sync_force_write" +
                " = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_count = @@" +
                "rowcount";
            this.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            this.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_force_write", global::System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_last_received_anchor", global::System.Data.SqlDbType.DateTime));
            global::System.Data.SqlClient.SqlParameter deleteRowCountParameter = new global::System.Data.SqlClient.SqlParameter("@sync_row_count", global::System.Data.SqlDbType.Int);
            deleteRowCountParameter.Direction = global::System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(deleteRowCountParameter);
            // 
            // UpdateCommand
            // 
            this.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this.UpdateCommand.CommandText = "UPDATE dbo.Products SET [ProductName] = @ProductName, [SupplierID] = @SupplierID" +
                ", [CategoryID] = @CategoryID, [QuantityPerUnit] = @QuantityPerUnit, [UnitPrice] " +
                "= @UnitPrice, [UnitsInStock] = @UnitsInStock, [UnitsOnOrder] = @UnitsOnOrder, [Re" +
                "orderLevel] = @ReorderLevel, [Discontinued] = @Discontinued, [LastEditDate] = @L" +
                "astEditDate, [CreationDate] = @CreationDate WHERE ([ProductID] = @ProductID) AND" +
                " (@sync_force_write = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @s" +
                "ync_row_count = @@rowcount";
            this.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductName", global::System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupplierID", global::System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CategoryID", global::System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@QuantityPerUnit", global::System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnitPrice", global::System.Data.SqlDbType.Money));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnitsInStock", global::System.Data.SqlDbType.SmallInt));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnitsOnOrder", global::System.Data.SqlDbType.SmallInt));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReorderLevel", global::System.Data.SqlDbType.SmallInt));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Discontinued", global::System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastEditDate", global::System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreationDate", global::System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_force_write", global::System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_last_received_anchor", global::System.Data.SqlDbType.DateTime));
            global::System.Data.SqlClient.SqlParameter updateRowCountParameter = new global::System.Data.SqlClient.SqlParameter("@sync_row_count", global::System.Data.SqlDbType.Int);
            updateRowCountParameter.Direction = global::System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(updateRowCountParameter);
            // 
            // SelectConflictDeletedRowsCommand
            // 
            this.SelectConflictDeletedRowsCommand = new global::System.Data.SqlClient.SqlCommand();
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT [ProductID], [DeletionDate] FROM [Products_Tombstone] WHERE ([ProductID] =" +
                " @ProductID)";
            this.SelectConflictDeletedRowsCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            // 
            // SelectConflictUpdatedRowsCommand
            // 
            this.SelectConflictUpdatedRowsCommand = new global::System.Data.SqlClient.SqlCommand();
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT [ProductID], [ProductName], [SupplierID], [CategoryID], [QuantityPerUnit]," +
                " [UnitPrice], [UnitsInStock], [UnitsOnOrder], [ReorderLevel], [Discontinued], [L" +
                "astEditDate], [CreationDate] FROM dbo.Products WHERE ([ProductID] = @ProductID)";
            this.SelectConflictUpdatedRowsCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            // 
            // SelectIncrementalInsertsCommand
            // 
            this.SelectIncrementalInsertsCommand = new global::System.Data.SqlClient.SqlCommand();
            this.SelectIncrementalInsertsCommand.CommandText = "SELECT [ProductID], [ProductName], [SupplierID], [CategoryID], [QuantityPerUnit]," +
                " [UnitPrice], [UnitsInStock], [UnitsOnOrder], [ReorderLevel], [Discontinued], [L" +
                "astEditDate], [CreationDate] FROM dbo.Products WHERE ([CreationDate] > @sync_las" +
                "t_received_anchor AND [CreationDate] <= @sync_new_received_anchor)";
            this.SelectIncrementalInsertsCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectIncrementalInsertsCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_last_received_anchor", global::System.Data.SqlDbType.DateTime));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_new_received_anchor", global::System.Data.SqlDbType.DateTime));
            // 
            // SelectIncrementalDeletesCommand
            // 
            this.SelectIncrementalDeletesCommand = new global::System.Data.SqlClient.SqlCommand();
            this.SelectIncrementalDeletesCommand.CommandText = "SELECT [ProductID], [DeletionDate] FROM [Products_Tombstone] WHERE (@sync_initial" +
                "ized = 1 AND [DeletionDate] > @sync_last_received_anchor AND [DeletionDate] <= @s" +
                "ync_new_received_anchor)";
            this.SelectIncrementalDeletesCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectIncrementalDeletesCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_initialized", global::System.Data.SqlDbType.Bit));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_last_received_anchor", global::System.Data.SqlDbType.DateTime));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_new_received_anchor", global::System.Data.SqlDbType.DateTime));
            // 
            // SelectIncrementalUpdatesCommand
            // 
            this.SelectIncrementalUpdatesCommand = new global::System.Data.SqlClient.SqlCommand();
            this.SelectIncrementalUpdatesCommand.CommandText = "SELECT [ProductID], [ProductName], [SupplierID], [CategoryID], [QuantityPerUnit]," +
                " [UnitPrice], [UnitsInStock], [UnitsOnOrder], [ReorderLevel], [Discontinued], [L" +
                "astEditDate], [CreationDate] FROM dbo.Products WHERE ([LastEditDate] > @sync_las" +
                "t_received_anchor AND [LastEditDate] <= @sync_new_received_anchor AND [CreationD" +
                "ate] <= @sync_last_received_anchor)";
            this.SelectIncrementalUpdatesCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_last_received_anchor", global::System.Data.SqlDbType.DateTime));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_new_received_anchor", global::System.Data.SqlDbType.DateTime));
        }

        /// <summary>
        ///Initializer for the adapter properties.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeAdapterProperties() {
            this.TableName = "Products";
        }
    }

    /// <summary>
    ///Represents the strongly named DataTableAdapter class 'NWCacheServerSyncProvider'.
    ///</summary>
    public class NWCacheServerSyncProvider : Microsoft.Synchronization.Data.Server.DbServerSyncProvider {
        
        private CategoriesSyncAdapter _categoriesSyncAdapter;
        
        private CustomersSyncAdapter _customersSyncAdapter;
        
        private Order_DetailsSyncAdapter _order_DetailsSyncAdapter;
        
        private OrdersSyncAdapter _ordersSyncAdapter;
        
        private ProductsSyncAdapter _productsSyncAdapter;
        
        /// <summary>
        ///Constructor for NWCacheServerSyncProvider.
        ///</summary>
        public NWCacheServerSyncProvider() {
            this.InitializeConnection(global::LokalerCache.Properties.Settings.Default.ServerNorthwindConnectionString);
            this.InitializeSyncAdapters();
            this.InitializeNewAnchorCommand();
        }

        /// <summary>
        ///Constructor for NWCacheServerSyncProvider.
        ///</summary>
        public NWCacheServerSyncProvider(string connectionString) {
            this.InitializeConnection(connectionString);
            this.InitializeSyncAdapters();
            this.InitializeNewAnchorCommand();
        }

        /// <summary>
        ///Get the Categories sync adapter 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CategoriesSyncAdapter CategoriesSyncAdapter {
            get {
                return this._categoriesSyncAdapter;
            }
            set {
                this._categoriesSyncAdapter = value;
            }
        }
        
        /// <summary>
        ///Get the Customers sync adapter 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CustomersSyncAdapter CustomersSyncAdapter {
            get {
                return this._customersSyncAdapter;
            }
            set {
                this._customersSyncAdapter = value;
            }
        }
        
        /// <summary>
        ///Get the Order Details sync adapter 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Order_DetailsSyncAdapter Order_DetailsSyncAdapter {
            get {
                return this._order_DetailsSyncAdapter;
            }
            set {
                this._order_DetailsSyncAdapter = value;
            }
        }
        
        /// <summary>
        ///Get the Orders sync adapter 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrdersSyncAdapter OrdersSyncAdapter {
            get {
                return this._ordersSyncAdapter;
            }
            set {
                this._ordersSyncAdapter = value;
            }
        }
        
        /// <summary>
        ///Get the Products sync adapter 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProductsSyncAdapter ProductsSyncAdapter {
            get {
                return this._productsSyncAdapter;
            }
            set {
                this._productsSyncAdapter = value;
            }
        }
        
        /// <summary>
        ///Initialize the connection.
        ///</summary>
        /// <param name="connectionString">the connection string to use for initialization.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeConnection(string connectionString) {
            this.Connection = new global::System.Data.SqlClient.SqlConnection(connectionString);
        }
        
        /// <summary>
        ///Initializer for the Sync Adapters.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeSyncAdapters() {
            // 
            // CategoriesSyncAdapter
            // 
            this._categoriesSyncAdapter = new CategoriesSyncAdapter();
            this.SyncAdapters.Add(this._categoriesSyncAdapter);
            // 
            // CustomersSyncAdapter
            // 
            this._customersSyncAdapter = new CustomersSyncAdapter();
            this.SyncAdapters.Add(this._customersSyncAdapter);
            // 
            // Order_DetailsSyncAdapter
            // 
            this._order_DetailsSyncAdapter = new Order_DetailsSyncAdapter();
            this.SyncAdapters.Add(this._order_DetailsSyncAdapter);
            // 
            // OrdersSyncAdapter
            // 
            this._ordersSyncAdapter = new OrdersSyncAdapter();
            this.SyncAdapters.Add(this._ordersSyncAdapter);
            // 
            // ProductsSyncAdapter
            // 
            this._productsSyncAdapter = new ProductsSyncAdapter();
            this.SyncAdapters.Add(this._productsSyncAdapter);
        }
        
        /// <summary>
        ///Initializer for the new anchor commands.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeNewAnchorCommand() {
            // 
            // SelectNewAnchorCommand
            // 
            this.SelectNewAnchorCommand = new global::System.Data.SqlClient.SqlCommand();
            this.SelectNewAnchorCommand.CommandText = "Select @sync_new_received_anchor = GETUTCDATE()";
            this.SelectNewAnchorCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlClient.SqlParameter newAnchorParameter = new global::System.Data.SqlClient.SqlParameter("@sync_new_received_anchor", global::System.Data.SqlDbType.DateTime);
            newAnchorParameter.Direction = global::System.Data.ParameterDirection.Output;
            this.SelectNewAnchorCommand.Parameters.Add(newAnchorParameter);
        }
    }
}
