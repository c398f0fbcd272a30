-- Schema of the log database (LogHelper.LogConnectionString): AppData\ebiz_Log.db, copied from AppData\ebiz_Init_Log.db.
-- Dates/times are TEXT (the code reads and writes them as strings).

CREATE TABLE POS_BusinessOrder (
  Id VARCHAR(50) PRIMARY KEY, OrderId VARCHAR(50), OrderNo VARCHAR(50), OnlinePay VARCHAR(1),
  PayChannel VARCHAR(50), PayReturnNo VARCHAR(50), PayCode VARCHAR(10), PayName VARCHAR(10),
  OrderAmt DECIMAL(18,4), BusinessType VARCHAR(10), BusinessContent TEXT, PayInfo TEXT, BusinessStatus INT,
  OrderStatus INT, CreatedBy VARCHAR(50), CreatedTime TEXT
);

-- Rows written by DrasaRia.TLog.Log once LogHelper.LogConnectionString is set (logType: Error/Business/API/Socket/Elec/OnlinePay).
CREATE TABLE POS_Log (id INTEGER PRIMARY KEY AUTOINCREMENT, logType VARCHAR(20), content TEXT, createTime TEXT);
