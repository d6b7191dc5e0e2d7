-- The program's database, AppDb/vellatecData.mdb: the build makes it from this script with sqlite3.
CREATE TABLE ClassTb (
    scid INTEGER PRIMARY KEY AUTOINCREMENT,
    cname VARCHAR(50),
    cinfo VARCHAR(255)
);
CREATE TABLE NewsData (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    scid INTEGER,
    title VARCHAR(255),
    content TEXT,
    url VARCHAR(255),
    dat DATETIME DEFAULT (datetime('now', 'localtime')),
    mycid INTEGER DEFAULT 0
);
CREATE TABLE TaskTb (
    tid INTEGER PRIMARY KEY AUTOINCREMENT,
    title VARCHAR(50),
    website VARCHAR(255),
    urlgz TEXT,
    cjgz0 TEXT,
    cjgz1 TEXT,
    cjgz2 TEXT,
    titlestart TEXT,
    titleend TEXT,
    bodystart TEXT,
    bodyend TEXT,
    cnd INTEGER DEFAULT 0,
    encoding VARCHAR(20)
);
