-- Schema of the main database (SQLHelper.ConnectionString): AppData\ebiz.db, copied from AppData\ebiz_init.db.
-- Dates/times are TEXT (the code reads and writes them as strings).

CREATE TABLE POS_Store (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(50), parentCompCode VARCHAR(50), storeSysCode VARCHAR(50),
  storeName VARCHAR(50), contractman VARCHAR(50), mobileNo VARCHAR(50), provinceCode VARCHAR(50),
  cityCode VARCHAR(50), regionCode VARCHAR(50), addres VARCHAR(50), factAddress VARCHAR(50),
  storeArea DECIMAL(18,4), define1 VARCHAR(50), define2 VARCHAR(50), define3 VARCHAR(50), define4 VARCHAR(50),
  regDate TEXT, storeType INT, tradeType VARCHAR(50), storeUserCode VARCHAR(50), activationStatus VARCHAR(50),
  regChannal VARCHAR(50), regChannalSysName VARCHAR(50), tagName VARCHAR(50), expiretionTime TEXT, disabled INT,
  isDelete INT, remark VARCHAR(50), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50),
  sysUpdateTime TEXT, isSys INT, pyCode VARCHAR(50), createById VARCHAR(50), createByDeptId VARCHAR(50),
  custRegionId VARCHAR(50)
);

CREATE TABLE pos_user (
  userName VARCHAR(50), passWord VARCHAR(50), storeId VARCHAR(50), compCode VARCHAR(50),
  parentCompCode VARCHAR(50), staffCode VARCHAR(50), isDelete INT
);

CREATE TABLE pos_posclient (
  id VARCHAR(50) PRIMARY KEY, storeId VARCHAR(50), compCode VARCHAR(30), parentCompCode VARCHAR(30),
  posId VARCHAR(2), posIp VARCHAR(20), posName VARCHAR(50), posType VARCHAR(2), currentVersion VARCHAR(50),
  posMac VARCHAR(50), lastLoginTime TEXT, isActive INT, define1 VARCHAR(100), define2 VARCHAR(100),
  posNickName VARCHAR(30), clientType VARCHAR(1), clientExpire VARCHAR(10), remark VARCHAR(150), isDelete INT,
  createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50), createById VARCHAR(50),
  createByDeptId VARCHAR(50), sysUpdateTime TEXT
);

CREATE TABLE pos_compparam (
  id VARCHAR(100) PRIMARY KEY, parentCompCode VARCHAR(100), compCode VARCHAR(100), paramKey VARCHAR(100),
  paramValue VARCHAR(100), paramType VARCHAR(100), isUpload INT, storeId VARCHAR(50), LastUpdateTime TEXT,
  define1 VARCHAR(50), define2 VARCHAR(50), LastUpdateBy VARCHAR(50), UpdateTime TEXT, UpdateBy VARCHAR(50),
  sysUpdateTime TEXT
);

CREATE TABLE pos_compstoreparam (
  id VARCHAR(100) PRIMARY KEY, parentCompCode VARCHAR(100), compCode VARCHAR(100), storeId VARCHAR(100),
  paramKey VARCHAR(100), paramValue VARCHAR(100), paramType VARCHAR(100), isUpload INT, LastUpdateTime TEXT,
  define1 VARCHAR(50), define2 VARCHAR(50), LastUpdateBy VARCHAR(50), UpdateTime TEXT, UpdateBy VARCHAR(50),
  isDelete INT, sysUpdateTime TEXT
);

CREATE TABLE POS_Staff (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(50), parentCompCode VARCHAR(50), isDelete INT, isSys INT,
  staffCode VARCHAR(50), staffName VARCHAR(50), staffPwd VARCHAR(50), telNo VARCHAR(50),
  cashierCommission VARCHAR(50), disabled VARCHAR(50), minDiscount INT, staffTypeNo VARCHAR(50),
  salesDeductRate DECIMAL(18,4), rechargeDeductRate DECIMAL(18,4), itemTimesDeductRate DECIMAL(18,4),
  commonCommission VARCHAR(50), openIcPass INT, icPass VARCHAR(50), crmXcxOpenId VARCHAR(50),
  minDiscountValue DECIMAL(18,4), qxPass VARCHAR(50), isQrAuthor VARCHAR(50), define1 VARCHAR(50),
  define2 VARCHAR(50), remark VARCHAR(50), createTime TEXT, createBy VARCHAR(50), updateTime TEXT,
  salesmanBonusPlanId VARCHAR(50), deliverymanBonusPlanId VARCHAR(50), staffWarkType VARCHAR(50),
  sysUpdateTime TEXT
);

CREATE TABLE pos_store_payment (
  id VARCHAR(50) PRIMARY KEY, parentCompCode VARCHAR(50), isSys INT, createdTime TEXT, createdBy VARCHAR(50),
  updateBy VARCHAR(50), updateTime TEXT, payCode VARCHAR(50), payName VARCHAR(50), payIcon VARCHAR(50),
  status VARCHAR(50), allowPoint INT, sortNo INT, isDelete INT, onlinePay VARCHAR(50), allowRecharge VARCHAR(50),
  compCode VARCHAR(50), storeId VARCHAR(50), IsHidden INT, sysUpdateTime TEXT
);

CREATE TABLE wp_compcode_store_payconfig (
  id VARCHAR(50) PRIMARY KEY, parentCompCode VARCHAR(50), compCode VARCHAR(50), storeId VARCHAR(50),
  signKey VARCHAR(50), remark1 VARCHAR(50), remark2 VARCHAR(50), remark3 VARCHAR(50), remark4 VARCHAR(50),
  status VARCHAR(50), createdTime TEXT, createdBy VARCHAR(50), drasariaServiceNo VARCHAR(50),
  payType VARCHAR(50), appid VARCHAR(50), mchId VARCHAR(50), sysServiceProviderId VARCHAR(50),
  payStoreNo VARCHAR(50), payStoreAuthToken VARCHAR(50), signType VARCHAR(50), isDelete INT, sysUpdateTime TEXT
);

CREATE TABLE pos_suspend (
  id VARCHAR(50) PRIMARY KEY, sortNo INT, suspendNo VARCHAR(50), suspendJson TEXT, isDelete INT,
  remark VARCHAR(500), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50)
);

CREATE TABLE pos_handoverh (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(30), endTime TEXT, postingTime TEXT, handoverDate TEXT,
  ttlAmt DECIMAL(18,4), ttlSalesAmt DECIMAL(18,4), ttlReturntAmt DECIMAL(18,4), ttlRechargeAmt DECIMAL(18,4),
  ttlFreeAmt DECIMAL(18,4), status INT, isDelete INT, parentCompCode VARCHAR(30), isUpload INT,
  ttlVoidAmt DECIMAL(18,4), postingStaffId VARCHAR(50), define1 VARCHAR(50), define2 VARCHAR(50),
  define3 VARCHAR(50), define4 VARCHAR(50), pettyCash DECIMAL(18,4), postingStaffCode VARCHAR(30),
  postingStaffName VARCHAR(30), storeId VARCHAR(50), ttlSalesTicket INT, ttlReturntTicket INT, ttlVoidTicket INT,
  ttlRechargeTicket INT, ttlCash DECIMAL(18,4), isSyn VARCHAR(2), ttlTimesAmt DECIMAL(18,4), ttlTimesTicket INT,
  storeName VARCHAR(100), ttlTimesConsumeAmt DECIMAL(18,4), handoverCode VARCHAR(30), ttlTimesConsumeTicket INT,
  ttlTurnoverAmt DECIMAL(18,4), ttlAdvanceAmt DECIMAL(18,4), ttlIncAmt DECIMAL(18,4), ttlIncTicket INT,
  ttlSzTicket INT, ttlSzAmt DECIMAL(18,4), ttlHkTicket INT, ttlHkAmt DECIMAL(18,4), inputAmt DECIMAL(18,4),
  posId VARCHAR(2), ttlBusinessIn DECIMAL(18,4), ttlSalesFreeAmt DECIMAL(18,4), ttlYdjAmt DECIMAL(18,4),
  ttlYdjTicket INT, ttlYhjAmt DECIMAL(18,4), ttlYhjTicket INT, ttlSalesFreeQty INT, ttlDiscoutAmt DECIMAL(18,4),
  ttlGwkAmt DECIMAL(18,4), ttlGwkTicket INT, staffId VARCHAR(50), ttlOrderAmt DECIMAL(18,4), ttlOrderTicket INT,
  ttlCustCardFeeAmt DECIMAL(18,4), ttlCustCardFeeQty INT, ttlPrecardAmt DECIMAL(18,4), ttlPrecardQty INT,
  openQxNum INT, custReturnAmt DECIMAL(18,4), custProAmt DECIMAL(18,4), remark VARCHAR(50),
  staffCode VARCHAR(30), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50),
  sysUpdateTime TEXT, staffName VARCHAR(30), startTime TEXT, createdTime TEXT, createdBy VARCHAR(50),
  lastUpdateTime TEXT, lastUpdateBy VARCHAR(50)
);

CREATE TABLE pos_handoverdetail (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(30), payDate TEXT, payTime TEXT, docAmt DECIMAL(18,4),
  payCode VARCHAR(10), payName VARCHAR(20), payAmt DECIMAL(18,4), isUpload INT, isDelete INT, isSyn VARCHAR(2),
  docTypeName VARCHAR(100), parentCompCode VARCHAR(30), storeName VARCHAR(100), taType VARCHAR(2),
  remark VARCHAR(50), createTime TEXT, createBy VARCHAR(50), updateTime TEXT, updateBy VARCHAR(50),
  storeId VARCHAR(50), posId VARCHAR(2), handoverId VARCHAR(50), handoverCode VARCHAR(30), docId VARCHAR(50),
  docNo VARCHAR(30), docType VARCHAR(1)
);

CREATE TABLE POS_Category (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(50), parentCompCode VARCHAR(50), cateCode VARCHAR(50),
  cateName VARCHAR(50), pyCode VARCHAR(50), pCateId VARCHAR(50), sortNo INT, isOnlineShow INT, isDelete INT,
  onlineSortNo INT, remark VARCHAR(50), isSys INT, createTime TEXT, createBy VARCHAR(50), updateTime TEXT,
  updateBy VARCHAR(50), processingStatus INT, createById VARCHAR(50), createByDeptId VARCHAR(50),
  sysUpdateTime TEXT
);

CREATE TABLE pos_itemsku (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(50), parentCompCode VARCHAR(50), innerCode VARCHAR(50),
  spuId VARCHAR(50), itemCode VARCHAR(50), itemName VARCHAR(50), enName VARCHAR(50), pyCode VARCHAR(50),
  firstWord VARCHAR(50), specName VARCHAR(50), unitId VARCHAR(50), status INT, remark VARCHAR(50), isStock INT,
  initStock DECIMAL(18,4), minStock DECIMAL(18,4), maxStock DECIMAL(18,4), sortNo INT, isFree INT, isDelete INT,
  isSys INT, isDefault INT, minPack INT, createTime TEXT, createBy VARCHAR(50), updateTime TEXT,
  updateBy VARCHAR(50), processingStatus INT, isOnlineSale INT, minPgItemId VARCHAR(50), refQty DECIMAL(18,4),
  jktranstionid VARCHAR(50), createById VARCHAR(50), createByDeptId VARCHAR(50), purStsUnitName VARCHAR(50),
  isRemove VARCHAR(50), mapCode VARCHAR(50), stkmapCode VARCHAR(50), purUnitRate DECIMAL(18,4),
  sysUpdateTime TEXT
);

CREATE TABLE pos_item_price (
  retailPrice DECIMAL(18,4), purchasePrice DECIMAL(18,4), lowestPrice DECIMAL(18,4), costPrice DECIMAL(18,4),
  outputTaxPercent DECIMAL(18,4), suggestPrice DECIMAL(18,4), itemId VARCHAR(50), sysUpdateTime TEXT,
  IsDelete INT
);

CREATE TABLE pos_unit (
  unitName VARCHAR(50), id VARCHAR(50), sysUpdateTime TEXT, isDelete INT
);

CREATE TABLE pos_itemspu (
  brandId VARCHAR(50), vendorId VARCHAR(50), categoryId VARCHAR(50), itemType VARCHAR(50),
  measureFlag VARCHAR(50), validityDays DECIMAL(18,4), id VARCHAR(50), isDelete INT, STATUS VARCHAR(10),
  sysUpdateTime TEXT
);

CREATE TABLE pos_brand (
  brandCode VARCHAR(50), brandName VARCHAR(50), id VARCHAR(50), sysUpdateTime TEXT, isDelete INT
);

CREATE TABLE pos_vendor (
  vendorCode VARCHAR(50), vendorName VARCHAR(50), id VARCHAR(50), sysUpdateTime TEXT, isDelete INT
);

CREATE TABLE pos_itemcommeal (
  id VARCHAR(50) PRIMARY KEY, compCode VARCHAR(50), parentCompCode VARCHAR(50), spuId VARCHAR(50),
  pItemId VARCHAR(50), itemId VARCHAR(50), refQty DECIMAL(18,4), isDelete INT, createTime TEXT,
  createBy VARCHAR(50), innerCode VARCHAR(50), processingStatus INT, createById VARCHAR(50),
  createByDeptId VARCHAR(50), itemCode VARCHAR(50), sysUpdateTime TEXT
);

CREATE TABLE pos_itemspu_applystore (
  spuId VARCHAR(50), sysUpdateTime TEXT
);

CREATE TABLE pos_itemspuext (
  id VARCHAR(50) PRIMARY KEY, sysUpdateTime TEXT
);

-- Keys that ParamBLL.SaveBasicSettingTwo / SaveCustBirthdayBasicSetting only UPDATE (never AddParam): must pre-exist.
INSERT INTO pos_compparam(id,parentCompCode,compCode,paramKey,paramValue,paramType,isUpload) VALUES
  ('LSCustSMSValid','','','LSCustSMSValid','0','LSCustomerSetting',1),
  ('LSBaseNoVNDiscout','','','LSBaseNoVNDiscout','0','LSCustomerSetting',1),
  ('LSBaseNoValueAd','','','LSBaseNoValueAd','0','LSCustomerSetting',1),
  ('LSSelectSalesman','','','LSSelectSalesman','0','LSCustomerSetting',1),
  ('LSBaseCashierAsSalesman','','','LSBaseCashierAsSalesman','0','LSCustomerSetting',1),
  ('LSBaseCZCashierAsSalesman','','','LSBaseCZCashierAsSalesman','0','LSCustomerSetting',1),
  ('LSPasswordFreeLogin','','','LSPasswordFreeLogin','N','LSBaseSetting',1),
  ('LSBaseIsReturnBookkeeping','','','LSBaseIsReturnBookkeeping','0','LSBaseSetting',1),
  ('LSHOAllowSuspend','','','LSHOAllowSuspend','0','LSBaseSetting',1),
  ('LSOverstepRemind','','','LSOverstepRemind','100','LSBaseSetting',1),
  ('LSBaseIsPriceCustom','','','LSBaseIsPriceCustom','0','LSBaseSetting',1);
