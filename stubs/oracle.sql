-- Stand-in for an Oracle instance (PostgreSQL): the views that IsaOracleQueryService's SQL reads,
-- as tables. Oracle's "name#" columns are quoted here and by OracleStubFactory's commands.
-- The rows describe this stand-in.
CREATE TABLE v$version (banner text);
CREATE TABLE v$logfile ("group#" integer, member text);
CREATE TABLE v$log ("group#" integer, bytes bigint, status text);
CREATE TABLE dba_tablespaces (tablespace_name text, extent_management text, min_extents integer,
    max_extents integer, pct_increase integer);
CREATE TABLE dba_data_files (tablespace_name text, file_name text, bytes bigint);
CREATE TABLE v$parameter (name text, value text);
CREATE TABLE v$sga (name text, value numeric);

INSERT INTO v$version VALUES ('Oracle Database 19c Standard Edition 2 Release 19.0.0.0.0 - Production'),
    ('PL/SQL Release 19.0.0.0.0 - Production');
INSERT INTO v$logfile VALUES (1, '/var/lib/postgresql/15/main/redo01.log'), (2, '/var/lib/postgresql/15/main/redo02.log');
INSERT INTO v$log VALUES (1, 52428800, 'CURRENT'), (2, 52428800, 'INACTIVE');
INSERT INTO dba_tablespaces VALUES ('SYSTEM', 'LOCAL', 1, 2147483645, 0), ('USERS', 'LOCAL', 1, 2147483645, 0);
INSERT INTO dba_data_files VALUES ('SYSTEM', '/var/lib/postgresql/15/main/system01.dbf', 838860800),
    ('USERS', '/var/lib/postgresql/15/main/users01.dbf', 5242880);
INSERT INTO v$parameter VALUES ('active_instance_count', '1'), ('aq_tm_processes', '1'),
    ('archive_lag_target', '0'), ('audit_file_dest', '/var/lib/postgresql/15/main/adump'),
    ('audit_trail', 'DB'), ('background_core_dump', 'partial'), ('db_name', 'isa_oracle');
INSERT INTO v$sga VALUES ('Fixed Size', 8900000), ('Variable Size', 301989888),
    ('Database Buffers', 503316480), ('Redo Buffers', 4300000);
INSERT INTO licenses VALUES (1, 'Archive Server');
