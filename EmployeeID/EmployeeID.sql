-- Schema of EmployeeID's db.sqlite3, created by TGMTsqlite.LoadDatabase when the file is missing.
-- Dates are text "yyyy-MM-dd HH:mm:ss"; isDeleted is 'false' for a live row and 'true' once deleted.
CREATE TABLE Person (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    personID TEXT,
    CCCD TEXT, CMND TEXT, cardType TEXT,
    fullName TEXT, fullName_ascii TEXT, birthday TEXT, gender TEXT, address TEXT,
    issueDate TEXT, issuePlace TEXT, expiredDate TEXT,
    nation TEXT, nationality TEXT, religion TEXT, character TEXT,
    hometown TEXT, fatherName TEXT, motherName TEXT, partner TEXT,
    count INTEGER DEFAULT 0, state TEXT, phone TEXT,
    timeCreate TEXT, timeUpdate TEXT,
    personGroup_id INTEGER DEFAULT -1, personGroup TEXT, note TEXT,
    experience TEXT, dateRegister TEXT,
    employeeType TEXT, department TEXT, recruitmentResult TEXT,
    isDeleted TEXT DEFAULT 'false'
);
CREATE TABLE Appear (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    AppearID TEXT, receiptID TEXT,
    CCCD TEXT, CMND TEXT, cardType TEXT,
    fullName TEXT, fullName_ascii TEXT, birthday TEXT, gender TEXT, address TEXT, issueDate TEXT,
    count INTEGER DEFAULT 0, state TEXT, phone TEXT,
    personGroup_id INTEGER DEFAULT -1, personGroup TEXT,
    timeCheckin TEXT, timeCheckout TEXT, timeUpdate TEXT,
    imageWebcam TEXT, imageFront TEXT, imageBack TEXT,
    percent INTEGER DEFAULT 0, note TEXT,
    isDeleted TEXT DEFAULT 'false'
);
CREATE TABLE PersonGroup (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT, warning INTEGER DEFAULT 0,
    isDeleted TEXT DEFAULT 'false'
);
CREATE TABLE User (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    email TEXT, personID TEXT, AppearID TEXT
);
