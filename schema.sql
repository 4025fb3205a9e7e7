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
   [SecUserPadre] smallint NULL,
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
-- A user's saved values (grid states, columns layouts) by key.
CREATE TABLE [UserCustomizations] (
   [UserCustomizationsId] smallint NOT NULL,
   [UserCustomizationsKey] varchar(200) NOT NULL,
   [UserCustomizationsValue] text NOT NULL DEFAULT '',
   PRIMARY KEY ([UserCustomizationsId], [UserCustomizationsKey]));
-- The mail service that the password-change mail goes through: the stand-in on this machine
-- (stubs/mailservice, started with port 8025 and the user name and password below), and the
-- address of the web application that the mailed link starts with.
INSERT INTO [PCParametro]([PCParametroTipo], [PCParametroAtributo], [PCParametroValor]) VALUES
   ('MicrosoftGraph', 'MSG_Token_Secure', '0'),
   ('MicrosoftGraph', 'MSG_Token_Host', '127.0.0.1:8025'),
   ('MicrosoftGraph', 'MSG_Token_BaseUrl', '/oauth2/v2.0/'),
   ('MicrosoftGraph', 'MSG_Token_UserName', 'portal'),
   ('MicrosoftGraph', 'MSG_Token_Password', 'portal-mail'),
   ('MicrosoftGraph', 'MSG_Token_Datos', 'grant_type=password&scope=mail.send'),
   ('MicrosoftGraph', 'MSG_Send_Secure', '0'),
   ('MicrosoftGraph', 'MSG_Send_Host', '127.0.0.1:8025'),
   ('MicrosoftGraph', 'MSG_Send_BaseUrl', '/v1.0/users/portal/'),
   ('MailPassword', 'URL_BASE', 'http://127.0.0.1:8080/'),
   ('MailPassword', 'HTML_RECPASSWORD01', '<html><body><p>Para cambiar su contraseña siga este enlace:</p><p><a href="#LINKENVIO">#LINKENVIO</a></p></body></html>');
