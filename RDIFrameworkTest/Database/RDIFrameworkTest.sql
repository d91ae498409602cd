-- 表结构与初始数据：程序在数据库文件不存在时执行本脚本
CREATE TABLE ProductInfo (
    Id TEXT PRIMARY KEY,
    productId TEXT,
    stockNumber TEXT,
    status TEXT,
    color TEXT,
    remark TEXT,
    createTime TEXT,
    createUserId TEXT,
    createBy TEXT,
    deleted INTEGER NOT NULL DEFAULT 0,
    enabled INTEGER NOT NULL DEFAULT 1,
    ProductName TEXT,
    Category TEXT,
    UnitNum TEXT,
    Cost DECIMAL,
    Price DECIMAL,
    Stock DECIMAL,
    ProductDesc TEXT,
    Standard TEXT,
    CreatorUserName TEXT,
    IsImportant INTEGER,
    DutyPersonId TEXT,
    DutyPersonName TEXT,
    Zoom TEXT,
    State INTEGER
);

CREATE TABLE ProductLabel (
    Id TEXT PRIMARY KEY,
    FkProductId TEXT NOT NULL,
    Category TEXT,
    ProductName TEXT,
    CreatorUserName TEXT,
    CreateTime TEXT,
    PrintCount INTEGER,
    State INTEGER
);

CREATE TABLE ProductLocate (
    FkProductId TEXT NOT NULL,
    WarehouseID TEXT,
    DefaultInLocationCode TEXT,
    DefaultOutLocationCode TEXT,
    State INTEGER,
    Remark TEXT
);

CREATE TABLE ProductUnit (
    FkProductId TEXT NOT NULL,
    UnitName TEXT,
    Num DECIMAL,
    State INTEGER
);

CREATE TABLE ProductCategory (
    Code TEXT PRIMARY KEY,
    ParentCode INTEGER NOT NULL,
    Name TEXT NOT NULL
);

CREATE TABLE Sequence (
    Name TEXT PRIMARY KEY,
    Value INTEGER NOT NULL
);

CREATE TABLE UserInfo (
    UserId TEXT PRIMARY KEY,
    Account TEXT NOT NULL UNIQUE,
    RealName TEXT,
    IsSuperManager INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Permission (
    UserId TEXT NOT NULL,
    Code TEXT NOT NULL
);

INSERT INTO ProductCategory (Code, ParentCode, Name) VALUES ('10', 5000, '食品');
INSERT INTO ProductCategory (Code, ParentCode, Name) VALUES ('20', 5000, '饮料');
INSERT INTO ProductCategory (Code, ParentCode, Name) VALUES ('30', 5000, '日用品');

INSERT INTO UserInfo (UserId, Account, RealName, IsSuperManager) VALUES ('U0001', 'clerk', '张三', 0);
INSERT INTO UserInfo (UserId, Account, RealName, IsSuperManager) VALUES ('U0000', 'admin', '管理员', 1);

INSERT INTO Permission (UserId, Code) VALUES ('U0001', 'ProductAdmin');
INSERT INTO Permission (UserId, Code) VALUES ('U0001', 'ProductAdmin.Add');
INSERT INTO Permission (UserId, Code) VALUES ('U0001', 'ProductAdmin.Edit');
INSERT INTO Permission (UserId, Code) VALUES ('U0001', 'ProductAdmin.Find');

INSERT INTO ProductInfo (Id, ProductName, Category, UnitNum, Cost, Price, Stock, Standard, CreatorUserName, DutyPersonId, DutyPersonName, IsImportant, State)
    VALUES ('Productno0001', '矿泉水', '20', '瓶', 1.2, 2, 500, '550ml', 'admin', 'U0000', '管理员', 0, 1);
INSERT INTO ProductInfo (Id, ProductName, Category, UnitNum, Cost, Price, Stock, Standard, CreatorUserName, DutyPersonId, DutyPersonName, IsImportant, State)
    VALUES ('Productno0002', '饼干', '10', '盒', 5, 8.5, 120, '200g', 'clerk', 'U0001', '张三', 1, 1);
