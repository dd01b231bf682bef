-- CallaDor database (SQLite). start.sh makes App_Data/CallaDor.db from this file when it is missing.
CREATE TABLE Administrators (id INTEGER PRIMARY KEY AUTOINCREMENT, username nvarchar(50) COLLATE NOCASE NOT NULL UNIQUE, password nvarchar(50) NOT NULL, name nvarchar(50), lastname nvarchar(50), email nvarchar(100));
CREATE TABLE Contents (id INTEGER PRIMARY KEY AUTOINCREMENT, source nvarchar(200) NOT NULL, content nvarchar NOT NULL);
CREATE TABLE DreamSpark_Key (id INTEGER PRIMARY KEY AUTOINCREMENT, key nvarchar(100) NOT NULL, redeem_date datetime NOT NULL);
CREATE TABLE Faculty_Key (id INTEGER PRIMARY KEY AUTOINCREMENT, key nvarchar(100) NOT NULL, redeem_date datetime NOT NULL);
CREATE TABLE Students (id INTEGER PRIMARY KEY AUTOINCREMENT, local_id nvarchar(50) NOT NULL, creation_update_date datetime NOT NULL, ds_key_id int REFERENCES DreamSpark_Key(id));
CREATE TABLE Faculties (id INTEGER PRIMARY KEY AUTOINCREMENT, local_id nvarchar(50) NOT NULL, creation_update_date datetime NOT NULL, fc_key_id int REFERENCES Faculty_Key(id));
CREATE TABLE Institution_Code (id INTEGER PRIMARY KEY AUTOINCREMENT, code nvarchar(50) NOT NULL, authorization_state bit);
CREATE TABLE Institution_News_Event (id INTEGER PRIMARY KEY AUTOINCREMENT, publication_date datetime NOT NULL, title nvarchar(200) NOT NULL, note nvarchar NOT NULL);
CREATE TABLE Microsoft_News_Event (id INTEGER PRIMARY KEY AUTOINCREMENT, publication_date datetime NOT NULL, title nvarchar(200) NOT NULL, note nvarchar NOT NULL);
CREATE TABLE Logo_Filename (id INTEGER PRIMARY KEY AUTOINCREMENT, filename nvarchar(200) NOT NULL);
CREATE TABLE News_Event_Configuration (id INTEGER PRIMARY KEY AUTOINCREMENT, receive_institutional bit NOT NULL);

INSERT INTO Contents (source, content) VALUES
 ('/Home.aspx', '<p>Bienvenido al sitio de la institución.</p>'),
 ('/Contact.aspx', '<p>Ayuda y contacto: escriba al administrador del sitio.</p>'),
 ('/Benefits/MsdnAA.aspx', '<p>Información de MSDN Academic Alliance.</p>'),
 ('/Entrepeneurs/BizSpark.aspx', '<p>Información de BizSpark para emprendedores.</p>'),
 ('/Faculty/FacultyConnection.aspx', '<p>Información de Faculty Connection para docentes.</p>'),
 ('/GraduatesAndCareers/S2B.aspx', '<p>Información de Students to Business.</p>'),
 ('/Students/DreamSpark.aspx', '<p>Información de DreamSpark para estudiantes.</p>'),
 ('/Students/ImagineCup.aspx', '<p>Información de Imagine Cup.</p>');
INSERT INTO Institution_Code (code, authorization_state) VALUES ('INST-0001', NULL);
INSERT INTO News_Event_Configuration (receive_institutional) VALUES (1);
-- Administrator "admin", password "CallaDor2010", stored as Login.aspx.cs hashes it: the MD5 bytes read as ASCII (bytes above 127 become '?').
INSERT INTO Administrators (username, password, name, lastname, email) VALUES
 ('admin', char(9,63,63,63,63,63,95,63,76,104,63,50,63,63,63,63), 'Administrador', 'CallaDor', 'admin@example.com');
