-- Stand-in for a SQL Server instance (PostgreSQL): the catalog that IsaSqlServerQueryService's
-- SQL reads, as tables, with functions that compute from them. The rows describe this stand-in.
CREATE SCHEMA sys;

CREATE TABLE sys.databases (database_id integer PRIMARY KEY, name text NOT NULL);
CREATE TABLE sys.master_files (database_id integer, file_id integer, physical_name text, type_desc text);
CREATE TABLE sys.file_sizes (database_id integer, file_id integer, size_on_disk_bytes bigint);
CREATE TABLE sys.server_properties (name text PRIMARY KEY, value text);

CREATE FUNCTION sys.dm_io_virtual_file_stats(integer, integer)
RETURNS TABLE (database_id integer, file_id integer, size_on_disk_bytes bigint) AS $$
    SELECT database_id, file_id, size_on_disk_bytes FROM sys.file_sizes
    WHERE ($1 IS NULL OR database_id = $1) AND ($2 IS NULL OR file_id = $2)
$$ LANGUAGE sql STABLE;

CREATE FUNCTION db_name(integer) RETURNS text AS $$
    SELECT name FROM sys.databases WHERE database_id = $1
$$ LANGUAGE sql STABLE;

CREATE FUNCTION serverproperty(text) RETURNS text AS $$
    SELECT value FROM sys.server_properties WHERE lower(name) = lower($1)
$$ LANGUAGE sql STABLE;

INSERT INTO sys.databases VALUES (5, current_database());
INSERT INTO sys.master_files VALUES
    (5, 1, '/var/lib/postgresql/15/main/isa_sqlserver.mdf', 'ROWS'),
    (5, 2, '/var/lib/postgresql/15/main/isa_sqlserver_log.ldf', 'LOG');
INSERT INTO sys.file_sizes VALUES (5, 1, 8388608), (5, 2, 2097152);
INSERT INTO sys.server_properties VALUES
    ('productversion', '15.0.2000.5'), ('productlevel', 'RTM'), ('edition', 'Developer Edition (64-bit)');
INSERT INTO licenses VALUES (1, 'Records Server');
