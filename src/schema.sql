-- Tables the data layer reads and writes, in the plainest form that SQL Server and SQLite both take.
-- bravetia
create table Belrator_PtypeImage (_XH int, _IMAGE image, _IMAGE3 image, _IMAGE4 image, UserName nvarchar(50), CheckTime datetime);
-- station (DbSettings.PlatformDbName)
create table station_users (id int primary key, mobile nvarchar(20), voice_sms_num int, cloud_print_team_id int);
create table cloud_print_team_info (id int primary key, team_name nvarchar(50));
create table cloud_print_team_printer (team_id int, printer_sn nvarchar(50), is_using int);
create table cloud_print_printers (printer_sn nvarchar(50) primary key, printer_name nvarchar(50));
-- an account's database
create table p_type (PGID int primary key, PTypeCode nvarchar(50), PName nvarchar(50));
create table P_StorageDepth (PGID int, DGID int);
create table PTypeStock (PGID int, DGID int, RemainQty decimal(18,4));
create table BTYPE (ID int primary key, Name nvarchar(50), Department nvarchar(50), UpdateReason nvarchar(50), Distance nvarchar(50), DataType nvarchar(50));
create table PTYPE (ID int primary key, Name nvarchar(50), Department nvarchar(50));
create table MERCHANDISE_TYPE_9673 (ID int primary key, Name nvarchar(50), Department nvarchar(50), UpdateReason nvarchar(50), Distance nvarchar(50), DataType nvarchar(50));
