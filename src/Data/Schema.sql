CREATE TABLE IF NOT EXISTS Categoria (
    Cate_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cate_Nombre TEXT,
    Cate_Descripcion TEXT
);
CREATE TABLE IF NOT EXISTS Programa (
    Prog_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Prog_Nombre TEXT,
    Prog_Descripcion TEXT
);
CREATE TABLE IF NOT EXISTS Permiso (
    Perm_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Perm_Nombre TEXT,
    Perm_NombreInterface TEXT
);
CREATE TABLE IF NOT EXISTS Usuario (
    Usua_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Usua_Nombre TEXT,
    Usua_Usuario TEXT,
    Usua_Contrasena TEXT
);
CREATE TABLE IF NOT EXISTS UsuarioPermiso (
    Usua_Id INTEGER NOT NULL,
    Perm_Id INTEGER NOT NULL,
    UsuaPerm_Estatus INTEGER NOT NULL,
    PRIMARY KEY (Usua_Id, Perm_Id)
);
CREATE TABLE IF NOT EXISTS Parametro (
    Para_Nombre TEXT PRIMARY KEY,
    Para_Valor TEXT
);
CREATE TABLE IF NOT EXISTS Documento (
    Docu_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Docu_Grupo INTEGER,
    Rela_Id INTEGER,
    Docu_Nombre TEXT,
    Docu_Descripcion TEXT,
    Docu_Extension TEXT,
    Docu_CreadoPor TEXT,
    Docu_Etiquetas TEXT
);
CREATE TABLE IF NOT EXISTS DocumentoContenido (
    DocuCont_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Docu_Id INTEGER,
    DocuCont_Contenido BLOB
);
CREATE TABLE IF NOT EXISTS Pais (
    Pais_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Pais_Nombre TEXT
);
CREATE TABLE IF NOT EXISTS Estado (
    Esta_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Pais_Id INTEGER,
    Esta_Nombre TEXT
);
CREATE TABLE IF NOT EXISTS Ciudad (
    Ciud_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Esta_Id INTEGER,
    Ciud_Nombre TEXT
);
CREATE TABLE IF NOT EXISTS Proveedor (
    Prov_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Prov_Nombre TEXT,
    Prov_Email TEXT,
    Prov_Mobil TEXT,
    Prov_Telefono TEXT
);
CREATE TABLE IF NOT EXISTS ValorDinamico (
    ValoDina_Nombre TEXT PRIMARY KEY,
    ValoDina_Valor TEXT
);
-- Licence data: written only by the licence provider, never by this library.
CREATE TABLE IF NOT EXISTS Cliente (
    Clie_Id TEXT PRIMARY KEY,
    Clie_Nombre TEXT,
    Clie_Licencias INTEGER,
    Clie_Estatus INTEGER,
    Clie_Vencimiento TEXT,
    Clie_Creado TEXT
);
