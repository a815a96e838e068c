namespace LokalerCache {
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
            this.InsertCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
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
            global::System.Data.SqlClient.SqlParameter param10 = new global::System.Data.SqlClient.SqlParameter("@sync_row_count", global::System.Data.SqlDbType.Int);
            param10.Direction = global::System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(param10);
            // 
            // DeleteCommand
            // 
            this.DeleteCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
            this.DeleteCommand.CommandText = "DELETE FROM dbo.Products WHERE ([ProductID] = @ProductID) AND (@sync_force_write" +
                " = 1 OR ([LastEditDate] <= @sync_last_received_anchor)) SET @sync_row_count = @@" +
                "rowcount";
            this.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            this.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_force_write", global::System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sync_last_received_anchor", global::System.Data.SqlDbType.DateTime));
            global::System.Data.SqlClient.SqlParameter param11 = new global::System.Data.SqlClient.SqlParameter("@sync_row_count", global::System.Data.SqlDbType.Int);
            param11.Direction = global::System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(param11);
            // 
            // UpdateCommand
            // 
            this.UpdateCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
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
            global::System.Data.SqlClient.SqlParameter param12 = new global::System.Data.SqlClient.SqlParameter("@sync_row_count", global::System.Data.SqlDbType.Int);
            param12.Direction = global::System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(param12);
            // 
            // SelectConflictDeletedRowsCommand
            // 
            this.SelectConflictDeletedRowsCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT [ProductID], [DeletionDate] FROM [Products_Tombstone] WHERE ([ProductID] =" +
                " @ProductID)";
            this.SelectConflictDeletedRowsCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            // 
            // SelectConflictUpdatedRowsCommand
            // 
            this.SelectConflictUpdatedRowsCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT [ProductID], [ProductName], [SupplierID], [CategoryID], [QuantityPerUnit]," +
                " [UnitPrice], [UnitsInStock], [UnitsOnOrder], [ReorderLevel], [Discontinued], [L" +
                "astEditDate], [CreationDate] FROM dbo.Products WHERE ([ProductID] = @ProductID)";
            this.SelectConflictUpdatedRowsCommand.CommandType = global::System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProductID", global::System.Data.SqlDbType.Int));
            // 
            // SelectIncrementalInsertsCommand
            // 
            this.SelectIncrementalInsertsCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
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
            this.SelectIncrementalDeletesCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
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
            this.SelectIncrementalUpdatesCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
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
            string strConn = global::LokalerCache.Properties.Settings.Default.ServerNorthwindConnectionString;
            this.InitializeConnection(strConn);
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
            this.Connection = ((global::System.Data.IDbConnection)(new global::System.Data.SqlClient.SqlConnection(connectionString)));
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
            this.SelectNewAnchorCommand = ((global::System.Data.IDbCommand)(new global::System.Data.SqlClient.SqlCommand()));
            this.SelectNewAnchorCommand.CommandText = "Select @sync_new_received_anchor = GETUTCDATE()";
            this.SelectNewAnchorCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlClient.SqlParameter param14 = new global::System.Data.SqlClient.SqlParameter("@sync_new_received_anchor", global::System.Data.SqlDbType.DateTime);
            param14.Direction = global::System.Data.ParameterDirection.Output;
            this.SelectNewAnchorCommand.Parameters.Add(param14);
        }
    }
}
