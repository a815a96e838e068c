-- Schema of the SQL Server stand-in: the five tables that the sync adapters read, with their
-- tombstones and triggers. Datetimes are text in one sortable format, 'yyyy-MM-dd HH:mm:ss.fff' (UTC).
CREATE TABLE [Categories] (CategoryID INTEGER PRIMARY KEY, CategoryName nvarchar(15), Description ntext, Picture image, LastEditDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')), CreationDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')));
CREATE TABLE [Categories_Tombstone] (CategoryID int, DeletionDate datetime);
CREATE TRIGGER [Categories_Update] AFTER UPDATE ON [Categories] BEGIN UPDATE [Categories] SET LastEditDate = (strftime('%Y-%m-%d %H:%M:%f', 'now')) WHERE rowid = NEW.rowid; END;
CREATE TRIGGER [Categories_Delete] AFTER DELETE ON [Categories] BEGIN INSERT INTO [Categories_Tombstone] VALUES (OLD.CategoryID, (strftime('%Y-%m-%d %H:%M:%f', 'now'))); END;
CREATE TABLE [Customers] (CustomerID nchar(5) PRIMARY KEY, CompanyName nvarchar(40), ContactName nvarchar(30), ContactTitle nvarchar(30), Address nvarchar(60), City nvarchar(15), Region nvarchar(15), PostalCode nvarchar(10), Country nvarchar(15), Phone nvarchar(24), Fax nvarchar(24), LastEditDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')), CreationDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')));
CREATE TABLE [Customers_Tombstone] (CustomerID nchar(5), DeletionDate datetime);
CREATE TRIGGER [Customers_Update] AFTER UPDATE ON [Customers] BEGIN UPDATE [Customers] SET LastEditDate = (strftime('%Y-%m-%d %H:%M:%f', 'now')) WHERE rowid = NEW.rowid; END;
CREATE TRIGGER [Customers_Delete] AFTER DELETE ON [Customers] BEGIN INSERT INTO [Customers_Tombstone] VALUES (OLD.CustomerID, (strftime('%Y-%m-%d %H:%M:%f', 'now'))); END;
CREATE TABLE [Order Details] (OrderID int, ProductID int, UnitPrice money, Quantity smallint, Discount real, LastEditDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')), CreationDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')), PRIMARY KEY (OrderID, ProductID));
CREATE TABLE [Order Details_Tombstone] (OrderID int, ProductID int, DeletionDate datetime);
CREATE TRIGGER [Order Details_Update] AFTER UPDATE ON [Order Details] BEGIN UPDATE [Order Details] SET LastEditDate = (strftime('%Y-%m-%d %H:%M:%f', 'now')) WHERE rowid = NEW.rowid; END;
CREATE TRIGGER [Order Details_Delete] AFTER DELETE ON [Order Details] BEGIN INSERT INTO [Order Details_Tombstone] VALUES (OLD.OrderID, OLD.ProductID, (strftime('%Y-%m-%d %H:%M:%f', 'now'))); END;
CREATE TABLE [Orders] (OrderID INTEGER PRIMARY KEY, CustomerID nchar(5), EmployeeID int, OrderDate datetime, RequiredDate datetime, ShippedDate datetime, ShipVia int, Freight money, ShipName nvarchar(40), ShipAddress nvarchar(60), ShipCity nvarchar(15), ShipRegion nvarchar(15), ShipPostalCode nvarchar(10), ShipCountry nvarchar(15), LastEditDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')), CreationDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')));
CREATE TABLE [Orders_Tombstone] (OrderID int, DeletionDate datetime);
CREATE TRIGGER [Orders_Update] AFTER UPDATE ON [Orders] BEGIN UPDATE [Orders] SET LastEditDate = (strftime('%Y-%m-%d %H:%M:%f', 'now')) WHERE rowid = NEW.rowid; END;
CREATE TRIGGER [Orders_Delete] AFTER DELETE ON [Orders] BEGIN INSERT INTO [Orders_Tombstone] VALUES (OLD.OrderID, (strftime('%Y-%m-%d %H:%M:%f', 'now'))); END;
CREATE TABLE [Products] (ProductID INTEGER PRIMARY KEY, ProductName nvarchar(40), SupplierID int, CategoryID int, QuantityPerUnit nvarchar(20), UnitPrice money, UnitsInStock smallint, UnitsOnOrder smallint, ReorderLevel smallint, Discontinued bit, LastEditDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')), CreationDate datetime DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now')));
CREATE TABLE [Products_Tombstone] (ProductID int, DeletionDate datetime);
CREATE TRIGGER [Products_Update] AFTER UPDATE ON [Products] BEGIN UPDATE [Products] SET LastEditDate = (strftime('%Y-%m-%d %H:%M:%f', 'now')) WHERE rowid = NEW.rowid; END;
CREATE TRIGGER [Products_Delete] AFTER DELETE ON [Products] BEGIN INSERT INTO [Products_Tombstone] VALUES (OLD.ProductID, (strftime('%Y-%m-%d %H:%M:%f', 'now'))); END;
