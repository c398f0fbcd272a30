-- Schema of the sales database (SalesHelper.ConnectionString): Utils.GetSalesDbFilePath(), copied from AppData\ebiz_sales_Init.db.
-- Dates/times are TEXT (the code reads and writes them as strings).

CREATE TABLE pos_salesh (
  id VARCHAR(50) PRIMARY KEY, parentCompCode VARCHAR(30), salesQty DECIMAL(18,4), freeQty DECIMAL(18,4),
  retailAmt DECIMAL(18,4), costAmt DECIMAL(18,4), salesAmt DECIMAL(18,4), profitAmt DECIMAL(18,4),
  untaxSalesAmt DECIMAL(18,4), orgSalesAmt DECIMAL(18,4), outputTaxTtlAmt DECIMAL(18,4),
  singleTtlDiscAmt DECIMAL(18,4), compCode VARCHAR(30), fullOrderTtlDiscAmt DECIMAL(18,4),
  tatalFeeAmt DECIMAL(18,4), feeInfo VARCHAR(300), custId VARCHAR(50), custCode VARCHAR(50),
  custName VARCHAR(30), custPhone VARCHAR(50), custAddress VARCHAR(100), cashierId VARCHAR(50),
  cashierCode VARCHAR(50), salesNo VARCHAR(50), cashierName VARCHAR(50), cashierPhone VARCHAR(50),
  orderSource VARCHAR(2), orderStatus VARCHAR(2), procesStatus INT, outStoreId VARCHAR(50), verifyStatus INT,
  verifyBy VARCHAR(50), verifyByCode VARCHAR(30), verifyByName VARCHAR(30), orgSalesId VARCHAR(32),
  verifyTime TEXT, verifyReson VARCHAR(200), accountPayAmt DECIMAL(18,4), accountId VARCHAR(50),
  subjectId VARCHAR(50), subjectName VARCHAR(20), payInfo VARCHAR(300), payAmt DECIMAL(18,4),
  unpaidAmt DECIMAL(18,4), paidAmt DECIMAL(18,4), orgSalesNo VARCHAR(50), outStatus VARCHAR(10),
  orgTransNo VARCHAR(50), printNum INT, isUpload INT, remark VARCHAR(50), createTime TEXT, createBy VARCHAR(50),
  updateTime TEXT, updateBy VARCHAR(50), daySerialNum INT, contactName VARCHAR(50), billingDate TEXT,
  deliverymanId VARCHAR(50), deliverymanName VARCHAR(50), custUserName VARCHAR(50), custXcxOpenId VARCHAR(50),
  createById VARCHAR(50), spLablePiecesQty INT, spLableSackQty INT, userDefined1 VARCHAR(100),
  salesType VARCHAR(2), userDefined2 VARCHAR(100), userDefined3 VARCHAR(100), userDefined4 VARCHAR(100),
  createByDeptId VARCHAR(50), operBrandId VARCHAR(50), deptId VARCHAR(50), deliverDate TEXT, salesDate TEXT,
  salesTime TEXT, bizType VARCHAR(10), posId VARCHAR(10), handoverId VARCHAR(50), changeAmt DECIMAL(18,4),
  roundAmt DECIMAL(18,4)
);

CREATE TABLE pos_salesdetail (
  id VARCHAR(50) PRIMARY KEY, parentCompCode VARCHAR(30), itemName VARCHAR(50), itemType VARCHAR(1),
  cateCode VARCHAR(50), categoryId VARCHAR(50), categoryName VARCHAR(50), brandName VARCHAR(30),
  brandId VARCHAR(50), vendorId VARCHAR(50), vendorName VARCHAR(50), unitName VARCHAR(10), compCode VARCHAR(30),
  specification VARCHAR(100), measureFlag VARCHAR(1), retailPrice DECIMAL(18,4), lowestPrice DECIMAL(18,4),
  lastSalesPrice DECIMAL(18,4), untaxCostPrice DECIMAL(18,4), costPrice DECIMAL(18,4), salesPrice DECIMAL(18,4),
  untaxSalesPrice DECIMAL(18,4), outputTaxPercent DECIMAL(18,4), salesId VARCHAR(50),
  discSalesPrice DECIMAL(18,4), freeQty DECIMAL(18,4), salesQty DECIMAL(18,4), costAmt DECIMAL(18,4),
  profitAmt DECIMAL(18,4), salesAmt DECIMAL(18,4), untaxSalesAmt DECIMAL(18,4), outputTaxAmt DECIMAL(18,4),
  orgSalesAmt DECIMAL(18,4), singleTtlDiscAmt DECIMAL(18,4), salesNo VARCHAR(30),
  fullOrderTtlDiscAmt DECIMAL(18,4), outQty DECIMAL(18,4), outFreeQty DECIMAL(18,4), outStatus VARCHAR(8),
  isUpload INT, remark VARCHAR(50), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50),
  lineNo INT, minPgItemId VARCHAR(50), minPgItemCode VARCHAR(30), minPgItemName VARCHAR(50),
  minPgQty DECIMAL(18,4), relatedType VARCHAR(2), mPitemId VARCHAR(50), mSalesDetailId VARCHAR(50), minPack INT,
  outStoreId VARCHAR(50), salesTime TEXT, spuId VARCHAR(50), createById VARCHAR(50), spLablePiecesQty INT,
  spLableSackQty INT, userDefined1 VARCHAR(100), userDefined2 VARCHAR(100), userDefined3 VARCHAR(100),
  userDefined4 VARCHAR(100), isStock INT, createByDeptId VARCHAR(50), itemId VARCHAR(32),
  operBrandId VARCHAR(50), deptId VARCHAR(50), itemUnitName VARCHAR(10), purUnitRate DECIMAL(18,4),
  isCreateSales INT, itemCode VARCHAR(30), innerCode VARCHAR(50), bizType VARCHAR(10), handoverId VARCHAR(50),
  posId VARCHAR(5), roundAmt DECIMAL(18,4)
);

CREATE TABLE pos_salespay (
  id VARCHAR(50) PRIMARY KEY, parentCompCode VARCHAR(30), posId VARCHAR(20), payDate TEXT, payTime TEXT,
  payTransId VARCHAR(50), payStatus VARCHAR(10), salesType VARCHAR(50), salesTypeName VARCHAR(20),
  handoverId VARCHAR(50), cashierId VARCHAR(50), cashierCode VARCHAR(30), compCode VARCHAR(30),
  cashierName VARCHAR(30), define1 VARCHAR(100), define2 VARCHAR(100), ioType VARCHAR(10), isUpload INT,
  remark VARCHAR(50), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50),
  salesId VARCHAR(50), createById VARCHAR(50), createByDeptId VARCHAR(50), bizType VARCHAR(2),
  salesNo VARCHAR(50), lineNo INT, payId VARCHAR(50), payCode VARCHAR(30), payName VARCHAR(50),
  payAmt DECIMAL(18,4)
);

CREATE TABLE POS_StockLedger (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(50), parentCompCode VARCHAR(50), storeId VARCHAR(50),
  storeName VARCHAR(50), positionCode VARCHAR(50), transId VARCHAR(50), transNo VARCHAR(50), transDate TEXT,
  transTime TEXT, transItemId VARCHAR(50), transType VARCHAR(19), docType VARCHAR(10), itemId VARCHAR(50),
  itemCode VARCHAR(30), beforeQty DECIMAL(18,4), qty DECIMAL(18,4), gitQty DECIMAL(18,4), freeQty DECIMAL(18,4),
  reQty DECIMAL(18,4), remark VARCHAR(100), isDelete INT, isUpload INT, costPrice DECIMAL(18,4),
  costAmt DECIMAL(18,4), salesPrice DECIMAL(18,4), salesAmt DECIMAL(18,4), outputTaxPercent DECIMAL(18,4),
  outputTaxAmt DECIMAL(18,4), status VARCHAR(2), itemName VARCHAR(50), unitName VARCHAR(50),
  cateName VARCHAR(50), brandName VARCHAR(50), vendorName VARCHAR(50), define1 VARCHAR(50), define2 VARCHAR(50),
  pItemId VARCHAR(50), pItemCode VARCHAR(50), pItemName VARCHAR(50), pQty DECIMAL(18,4), batchId VARCHAR(50),
  batchStockNo VARCHAR(50), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50),
  avalQty DECIMAL(18,4), transTypeName VARCHAR(50), stkOutInhId VARCHAR(50), stkOutInhNo VARCHAR(50),
  createById VARCHAR(50), createByDeptId VARCHAR(50), innerCode VARCHAR(50), bizType VARCHAR(50)
);
