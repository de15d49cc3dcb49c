-- Template of the local cache (Data\localcache.adb), see LocalCache.cs.
CREATE TABLE cache (ID INTEGER PRIMARY KEY AUTOINCREMENT, masteruseridcode TEXT NOT NULL DEFAULT '', prjlibver INT NOT NULL DEFAULT 0, prclibver INT NOT NULL DEFAULT 0, pubprclibver INT NOT NULL DEFAULT 0, pricecategory BLOB, price BLOB, publicpricecategory BLOB, publicprice BLOB, projects BLOB);
INSERT INTO cache (masteruseridcode) VALUES ('');
CREATE TABLE accounts (ID INTEGER PRIMARY KEY AUTOINCREMENT, username TEXT COLLATE NOCASE, psw TEXT, autologin BIT DEFAULT 0);
