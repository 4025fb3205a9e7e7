-- Tables of the Default data store, created when the database file is new. Text columns compare
-- without regard to case, as the SQL Server database's collation does.
CREATE TABLE [SecFunctionality] (
   [SecFunctionalityId] INTEGER PRIMARY KEY AUTOINCREMENT,
   [SecFunctionalityKey] varchar(100) COLLATE NOCASE NOT NULL,
   [SecFunctionalityDescription] varchar(100) COLLATE NOCASE NOT NULL DEFAULT '',
   [SecFunctionalityType] smallint NOT NULL DEFAULT 0,
   [SecParentFunctionalityId] bigint NULL,
   [SecFunctionalityActive] bit NOT NULL DEFAULT 1);
CREATE TABLE [SecObject] (
   [SecObjectName] varchar(100) COLLATE NOCASE NOT NULL PRIMARY KEY);
CREATE TABLE [SecObjectFunctionalities] (
   [SecObjectName] varchar(100) COLLATE NOCASE NOT NULL,
   [SecFunctionalityId] bigint NOT NULL,
   PRIMARY KEY ([SecObjectName], [SecFunctionalityId]));
CREATE TABLE [SecRole] (
   [SecRoleId] INTEGER PRIMARY KEY AUTOINCREMENT,
   [SecRoleName] varchar(40) COLLATE NOCASE NOT NULL,
   [SecRoleDescription] varchar(120) COLLATE NOCASE NOT NULL DEFAULT '',
   [SecRoleAsociaCorredor] bit NOT NULL DEFAULT 0);
CREATE TABLE [SecFunctionalityRole] (
   [SecFunctionalityId] bigint NOT NULL,
   [SecRoleId] smallint NOT NULL,
   PRIMARY KEY ([SecFunctionalityId], [SecRoleId]));
CREATE TABLE [SecUser] (
   [SecUserId] INTEGER PRIMARY KEY AUTOINCREMENT,
   [SecUserName] varchar(100) COLLATE NOCASE NOT NULL,
   [SecUserPassword] varchar(100) NOT NULL DEFAULT '',
   [SecUserDescripcion] varchar(100) COLLATE NOCASE NOT NULL DEFAULT '',
   [SecUserCargaPolizas] bit NOT NULL DEFAULT 0,
   [SecUserMail] varchar(100) COLLATE NOCASE NOT NULL DEFAULT '',
   [SecUserKey] varchar(400) NULL,
   [SecUserToken] varchar(400) NULL,
   [SecUserTokenFecha] datetime NULL);
CREATE TABLE [SecUserRole] (
   [SecUserId] smallint NOT NULL,
   [SecRoleId] smallint NOT NULL,
   PRIMARY KEY ([SecUserId], [SecRoleId]));
CREATE TABLE [PCParametro] (
   [PCParametroID] INTEGER PRIMARY KEY AUTOINCREMENT,
   [PCParametroTipo] varchar(400) NULL,
   [PCParametroAtributo] varchar(400) NULL,
   [PCParametroValor] text NULL);
CREATE TABLE [PCCorredor] (
   [PCCorredorId] INTEGER PRIMARY KEY AUTOINCREMENT,
   [CorredorCodIdentificador] varchar(20) COLLATE NOCASE NULL,
   [CorredorCorreoContacto] varchar(100) COLLATE NOCASE NULL);
