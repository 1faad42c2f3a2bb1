-- SELDAZO 数据库结构: 订单、配送员、订单详情
-- 程序首次运行时执行本文件创建数据库 (见 README)

CREATE TABLE IF NOT EXISTS t_service_order (
    Id INTEGER PRIMARY KEY,
    ThirdOrderName TEXT,
    ModelId TEXT,
    ExInfo TEXT,
    NewFlag INTEGER,
    CompanyCode TEXT,
    Pay TEXT,
    sendPersonName TEXT,
    Time INTEGER,
    Scannedcount INTEGER,
    ScannedTime INTEGER,
    State TEXT
);

CREATE TABLE IF NOT EXISTS t_service_sendperson (
    id INTEGER,
    address TEXT,
    name TEXT,
    phone TEXT,
    handPhone TEXT,
    code TEXT,
    company TEXT,
    area TEXT,
    newflag INTEGER
);

CREATE TABLE IF NOT EXISTS t_service_orderdetail (
    id TEXT,
    code TEXT,
    name TEXT,
    name_spec TEXT,
    num TEXT,
    saleprice TEXT,
    salesum TEXT
);
