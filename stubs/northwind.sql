-- Stand-in for SQL Server's Northwind on PostgreSQL, with what EF's T-SQL needs.
CREATE SCHEMA dbo;
CREATE TABLE dbo."Orders" ("OrderID" int PRIMARY KEY, "Customer" text, "ShippedDate" timestamp,
  "ShipName" text, "ShipCity" text, "ShipCountry" text);
CREATE DOMAIN datetime2 AS timestamp;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
