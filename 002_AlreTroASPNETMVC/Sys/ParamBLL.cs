/*
 * Loads and saves program settings that are kept as rows with a type, a key and a string value
 * (ParamMaster), plus scale settings held in static properties of ParamDAL. Every SQL-based save
 * method builds one update command per key and passes the whole list to ExecuteSqlTran in a single
 * call. SaveBasicSetting and SaveBarCodeMaster also call an add method for each key before queuing
 * its update. On the read side, GetModel fetches the rows and takes scale and barcode values from
 * GetElecSettingModel. It then lays cash box and customer screen values from an optional SysINI on
 * top, and has GetBaseParamModelByParam turn the rows into typed fields. Stored values are
 * strings, so loaders replace empty values with defaults and read flags by comparing exactly with
 * "1", "Y" or "true".
 */
using DrasaRia.Common;
using DrasaRia.DataDAL.Sys;
using DrasaRia.DataModel.Sys;
using DrasaRia.ResultModel;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DrasaRia.DataBLL.Sys
{
    //系统设置
    public class ParamBLL
    {

        /// <summary>
        /// Every read and write in this class goes through this one ParamDAL. Each ParamBLL object
        /// owns its own copy, which is created when the object is built.
        /// </summary>
        private readonly ParamDAL dal = new ParamDAL();
        /// <summary>
        /// Holds the shared object that GetInstance hands out. It is built on the first call and
        /// reused after that. Because the constructor is public, other instances can exist
        /// alongside it.
        /// </summary>
        private static ParamBLL instance;
        /// <summary>
        /// Returns the shared ParamBLL. GetModel calls its methods through this rather than through
        /// `this`, so those reads use the shared object's dal even when GetModel is called on a
        /// different instance.
        /// </summary>
        public static ParamBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new ParamBLL();
            }
            return instance;
        }
        /// <summary>
        /// Public, so callers can create separate instances. Each one gets its own ParamDAL through
        /// the field initializer.
        /// </summary>
        public ParamBLL()
        { }

        #region 基本参数设置

        /// <summary> 
        /// 获取参数表-基本参数设置
        /// </summary>
        /// <returns></returns>
        public List<ParamMaster> GetBaseParamList()
        {
            // The fragment begins with " and ", so it is shaped to follow an existing condition
            // rather than stand alone. It keeps only the four types that the three save methods
            // below write: handover, system, customer and base settings.
            string strWhere = " and ParamType in('LSBaseSetting','LSSystemSetting','LSCustomerSetting','LSHandoverSetting')";
            List<ParamMaster> list = GetModelList(strWhere, null);
            // An empty result becomes null rather than an empty list, so callers must check for
            // null before they use Count or iterate.
            if (list != null && list.Count > 0)
                return list;
            else
                return null;
        }

        /// <summary>
        /// 获取参数表列表
        /// </summary>
        public List<ParamMaster> GetModelList(string strWhere, SQLiteParameter[] parameter)
        {
            // strWhere and parameter are passed through unchanged. GetModel passes string.Empty
            // and null to read without an extra condition and then filters the rows in memory.
            // ds.Tables[0] assumes the DAL always returns at least one table.
            DataSet ds = dal.GetList(strWhere, parameter);
            return dal.DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Same shape as GetModelList but reads through the DAL's store-level query.
        /// GetElecSettingModel reads the barcode keys from this list, and SaveBarCodeMaster writes
        /// them with AddStoreParam and UpdateStoreParam.
        /// </summary>
        public List<ParamMaster> GetStoreParamList(string strWhere, SQLiteParameter[] parameter)
        {
            DataSet ds = dal.GetStoreParamList(strWhere, parameter);
            return dal.DataTableToList(ds.Tables[0]);
        }


        #region 保存/更新到参数表

        /// <summary>
        /// 保存基本参数设置返回结果
        /// </summary>
        /// <returns></returns>
        public bool SaveBasicSetting(string StaffId, bool NeedHandover, bool OpenPettyCash, string strQtyNum,
        string roundtype, string singleRoundtype, string strPriceNum, string neStockAllowSales, string salesPriceIsLowCostPrice,
            string defaultPayCode, string strDefaultYdPayCode, string strUnitPriceDecimalPlaces)
        {
            ResultModel<bool> result = new ResultModel<bool>();
            // Collects one update command per key. Nothing is sent to the database through this
            // list until ExecuteSqlTran runs at the end, so every key's update goes out in one
            // call.
            List<DBSQLCommand> sqlArray = new List<DBSQLCommand>();

            //交班设置
            ParamMaster paramobj = new ParamMaster();
            // Each key follows the same four steps: fill a fresh ParamMaster, call AddParam
            // directly and ignore its return, then queue the command from UpdateParam. This order
            // means each AddParam call happens before the batched updates are run.
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSNeedHandover";
            paramobj.ParamType = "LSHandoverSetting";
            // The flag is stored as "1" or "0". GetModel reads it back by comparing with "1", so
            // any other stored value loads as false.
            paramobj.ParamValue = NeedHandover ? "1" : "0";
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSOpenPettyCash";
            paramobj.ParamType = "LSHandoverSetting";
            // This flag is stored as "Y" or "N", unlike the "1"/"0" used for LSNeedHandover. Code
            // reading LSOpenPettyCash must compare with "Y".
            paramobj.ParamValue = OpenPettyCash ? "Y" : "N";
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));



            //数量小数位数
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSQtyNumber";
            // The type matters here. GetBaseParamModelByParam makes a second pass over
            // LSSystemSetting rows only, so this key, LSRoundType and LSSingleRoundType, stored
            // with this type, overwrite any same-key values met in its first pass.
            paramobj.ParamType = "LSSystemSetting";
            // Stored as given. The loader turns it into an int with ConvertData.GetIntValue and
            // has no empty-value default for it.
            paramobj.ParamValue = strQtyNum;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //舍位方式
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSRoundType";
            paramobj.ParamType = "LSSystemSetting";
            // Stored as given and copied back unchanged into RoundType by the loader, including
            // when it is null or empty.
            paramobj.ParamValue = roundtype;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //单品舍位方式
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSSingleRoundType";
            paramobj.ParamType = "LSSystemSetting";
            paramobj.ParamValue = singleRoundtype;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //价格小数位数
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSPriceNumber";
            paramobj.ParamType = "LSSystemSetting";
            // When this value is empty, the loader falls back to 2. For example, "3" loads as
            // PriceNumber 3, and "" loads as 2.
            paramobj.ParamValue = strPriceNum;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //不影响库存可销售
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSNeStockAllowSales";
            paramobj.ParamType = "LSBaseSetting";
            // The loader reads empty as true, "1" as true and anything else as false. Saving ""
            // therefore allows the behaviour, and only a non-empty value other than "1", such as
            // "0", turns it off.
            paramobj.ParamValue = neStockAllowSales;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //成本价大于等于零售价时零售价恒取最后一次系成本价
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSSalesPrice";
            paramobj.ParamType = "LSBaseSetting";
            // The loader sets SalesPriceIsLowCostPrice to true only when this value is exactly
            // "1". Empty or any other value gives false.
            paramobj.ParamValue = salesPriceIsLowCostPrice;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //缺省付款方式
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSDefaultPayCode";
            paramobj.ParamType = "LSBaseSetting";
            // When this value is empty, the loader substitutes "RB", so saving an empty code does
            // not leave DefaultPayCode empty.
            paramobj.ParamValue = defaultPayCode;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));


            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSDefaultYdPayCode";
            paramobj.ParamType = "LSBaseSetting";
            // The loader copies this value into DefaultYdPayCode as it is, with no default for
            // empty.
            paramobj.ParamValue = strDefaultYdPayCode;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));

            //单价小数位数
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSUnitPriceDecimalPlaces";
            paramobj.ParamType = "LSBaseSetting";
            // GetBaseParamModelByParam has no branch for this key. It can only be read back from
            // the raw lists returned by GetBaseParamList or GetModelList.
            paramobj.ParamValue = strUnitPriceDecimalPlaces;
            dal.AddParam(paramobj);
            sqlArray.Add(dal.UpdateParam(paramobj));



            // Sends all eleven queued updates in one ExecuteSqlTran call and returns its bool as
            // the method's result.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(sqlArray);
        }

        /// <summary>
        /// 保存基本参数设置2返回结果
        /// </summary>
        /// <returns></returns>
        public bool SaveBasicSettingTwo(string StaffId, string strCustSMSValid, string baseNoVNDiscout, string strBaseNoValueAd,
            string selectSalesman, string baseCashierAsSalesman, string baseCZCashierAsSalesman)
        {
            ResultModel<bool> result = new ResultModel<bool>();
            // Unlike SaveBasicSetting, no AddParam call comes before these updates. These six
            // customer-setting rows are only touched through the queued UpdateParam commands.
            List<DBSQLCommand> sqlArray = new List<DBSQLCommand>();

            ParamMaster paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSCustSMSValid";
            paramobj.ParamType = "LSCustomerSetting";
            paramobj.ParamValue = strCustSMSValid;
            sqlArray.Add(dal.UpdateParam(paramobj));


            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSBaseNoVNDiscout";
            paramobj.ParamType = "LSCustomerSetting";
            paramobj.ParamValue = baseNoVNDiscout;
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSBaseNoValueAd";
            paramobj.ParamType = "LSCustomerSetting";
            paramobj.ParamValue = strBaseNoValueAd;
            sqlArray.Add(dal.UpdateParam(paramobj));




            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSSelectSalesman";
            paramobj.ParamType = "LSCustomerSetting";
            paramobj.ParamValue = selectSalesman;
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSBaseCashierAsSalesman";
            paramobj.ParamType = "LSCustomerSetting";
            paramobj.ParamValue = baseCashierAsSalesman;
            sqlArray.Add(dal.UpdateParam(paramobj));


            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSBaseCZCashierAsSalesman";
            paramobj.ParamType = "LSCustomerSetting";
            paramobj.ParamValue = baseCZCashierAsSalesman;
            sqlArray.Add(dal.UpdateParam(paramobj));
            // Runs the six queued customer-setting updates in one ExecuteSqlTran call and returns
            // its result.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(sqlArray);
        }

        /// <summary>
        /// Writes five LSBaseSetting keys. Like SaveBasicSettingTwo, it queues UpdateParam commands
        /// only, with no AddParam, and returns the bool from a single ExecuteSqlTran call.
        /// </summary>
        public bool SaveCustBirthdayBasicSetting(string StaffId, string freeLogin, string baseIsReturnBookkeeping, string hOAllowSuspend, string overstepRemind, string baseIsPriceCustom)
        {
            ResultModel<bool> result = new ResultModel<bool>();
            List<DBSQLCommand> sqlArray = new List<DBSQLCommand>();

            ParamMaster paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSPasswordFreeLogin";
            paramobj.ParamType = "LSBaseSetting";
            // The loader sets FreeLogin to true only when this is exactly "Y". The comparison is
            // case-sensitive, so "y" or "1" load as false.
            paramobj.ParamValue = freeLogin;
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSBaseIsReturnBookkeeping";
            paramobj.ParamType = "LSBaseSetting";
            // The loader sets BaseIsReturnBookkeeping to true only for "1".
            paramobj.ParamValue = baseIsReturnBookkeeping;
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSHOAllowSuspend";
            paramobj.ParamType = "LSBaseSetting";
            // The loader sets HOAllowSuspend to true only for "1". Empty or any other value gives
            // false.
            paramobj.ParamValue = hOAllowSuspend;
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSOverstepRemind";
            paramobj.ParamType = "LSBaseSetting";
            // When this value is empty, the loader substitutes "100" for OverstepRemind.
            paramobj.ParamValue = overstepRemind;
            sqlArray.Add(dal.UpdateParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = StaffId;
            paramobj.ParamKey = "LSBaseIsPriceCustom";
            paramobj.ParamType = "LSBaseSetting";
            // When this value is empty, the loader substitutes "0" for BaseIsPriceCustom.
            paramobj.ParamValue = baseIsPriceCustom;
            sqlArray.Add(dal.UpdateParam(paramobj));

            // Runs the five queued base-setting updates in one ExecuteSqlTran call and returns its
            // result.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(sqlArray);
        }

        #endregion
        #endregion



        #region 通用设置

        #region 基本参数配置

        /// <summary>
        /// 获取通用设置基本参数
        /// </summary>
        /// <param name="sysINI"></param>
        /// <returns></returns>
        public CommonParamMaster GetModel(params SysINI[] sysINI)
        {
            // If no rows come back, obj is returned untouched. In that case hardwareConfig,
            // baseParamConfig and NeedHandover keep whatever CommonParamMaster starts them with,
            // and the SysINI values are not applied either.
            CommonParamMaster obj = new CommonParamMaster();
            // Reads through the shared instance with no extra condition. The same list then feeds
            // both the base parameter mapping and the handover lookup below.
            List<ParamMaster> lst = GetInstance().GetModelList(string.Empty, null);

            #region 加载参数

            if (lst != null && lst.Count > 0)
            {
                SysINI ini = null;

                //秤设备配置
                obj.hardwareConfig = GetInstance().GetElecSettingModel();
                // Because sysINI is a params array, calling GetModel() with no argument gives an
                // empty array, not null. Only sysINI[0] is used, and any further elements are
                // ignored. That first element must be non-null, because its properties are read
                // directly.
                if (sysINI != null && sysINI.Count() > 0)
                {
                    ini = sysINI[0];
                    //钱箱
                    obj.hardwareConfig.LinkCashBox = ini.IsLinkCashBox;
                    obj.hardwareConfig.LinkCashBoxType = ini.LinkCashBoxType;
                    obj.hardwareConfig.LinkCashBoxInst = ini.LinkCashBoxInst;
                    //客显
                    obj.hardwareConfig.LinkCustScreen = ini.IsLinkCustScreen;
                    obj.hardwareConfig.LinkCustScreenPort = ini.LinkCustScreenPort;
                    // The baud rate arrives as a string and is converted with
                    // ConvertData.GetIntValue, unlike the scale baud rate, which
                    // GetElecSettingModel parses with int.Parse.
                    obj.hardwareConfig.LinkCustScreenBaudRate = ConvertData.GetIntValue(ini.LinkCustScreenBaudRate);
                }

                //参数设置基本配置
                obj.baseParamConfig = GetBaseParamModelByParam(lst);


                //交班设置
                ParamMaster item = lst.Find(p => string.Compare(p.ParamType, "LSHandoverSetting", true) == 0 && string.Compare(p.ParamKey, "LSNeedHandover", true) == 0);
                if (item != null && item.ParamValue == "1")
                {
                    obj.NeedHandover = true;
                }
                else
                {
                    obj.NeedHandover = false;
                }
            }

            #endregion
            return obj;
        }

        /// <summary>
        /// 通过参数表数据赋值系统参数
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        public BaseParamMaster GetBaseParamModelByParam(List<ParamMaster> lst)
        {
            // A null or empty list returns this model with BaseParamMaster's own defaults. The
            // empty-value fallbacks below only apply to keys that have a row.
            BaseParamMaster model = new BaseParamMaster();
            if (lst == null || lst.Count <= 0)
            {
                return model;
            }
            // Keeps rows whose type matches model.ParamType, ignoring case, or starts with "LS",
            // which is case-sensitive, with a null type treated as empty. "LSCustomerSetting" is
            // kept, for example, while "lsBaseSetting" is kept only if it equals model.ParamType.
            List<ParamMaster> baseParamLst = lst.FindAll(p => string.Compare(p.ParamType, model.ParamType, true) == 0 || (p.ParamType ?? string.Empty).StartsWith("LS"));//SaveBasicSetting 以 LS 类型保存

            //参数加载
            #region 参数加载

            //基本参数
            #region 基本参数
            for (int i = 0; baseParamLst != null && i < baseParamLst.Count; i++)
            {
                ParamMaster para = baseParamLst[i];

                //数量小数位数
                if (string.Compare(para.ParamKey, "LSQtyNumber", true) == 0)
                {
                    // There is no empty-value default here. The value goes straight to
                    // ConvertData.GetIntValue, unlike PriceNumber, which falls back to 2.
                    model.QtyNumber = ConvertData.GetIntValue(para.ParamValue);
                }
                //免密登录
                if (string.Compare(para.ParamKey, "LSPasswordFreeLogin", true) == 0)
                {
                    // True only for an exact "Y". This matches the "Y" form rather than the "1"
                    // form used by most other flags in this loop.
                    model.FreeLogin = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("Y") ? true : false;
                }
                //舍位方式
                if (string.Compare(para.ParamKey, "LSRoundType", true) == 0)
                {
                    // Copied raw, so a null or empty value replaces any earlier RoundType. The
                    // LSSystemSetting pass below can still overwrite it.
                    model.RoundType = para.ParamValue;
                }
                //转入换变
                if (string.Compare(para.ParamKey, "TransferOfChange", true) == 0)
                {
                    model.TransferOfChange = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;

                }

                if (string.Compare(para.ParamKey, "LSOverstepRemind", true) == 0)
                {
                    // Empty becomes "100". When no row exists, OverstepRemind keeps
                    // BaseParamMaster's own default instead.
                    model.OverstepRemind = string.IsNullOrEmpty(para.ParamValue) ? "100" : para.ParamValue;

                }
                if (string.Compare(para.ParamKey, "SelectSalesman", true) == 0)
                {
                    model.SelectSalesman = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue;

                }
                //LSDefaultPayCode      
                if (string.Compare(para.ParamKey, "LSDefaultPayCode", true) == 0)
                {
                    model.DefaultPayCode = string.IsNullOrEmpty(para.ParamValue) ? "RB" : para.ParamValue;
                }
                //LSPriceNumber      
                if (string.Compare(para.ParamKey, "LSPriceNumber", true) == 0)
                {
                    // Empty becomes 2, and otherwise the string is converted with
                    // ConvertData.GetIntValue. For example, "4" gives 4.
                    model.PriceNumber = string.IsNullOrEmpty(para.ParamValue) ? 2 : ConvertData.GetIntValue(para.ParamValue.ToString());
                }
                if (string.Compare(para.ParamKey, "LSHOAllowSuspend", true) == 0)
                {
                    model.HOAllowSuspend = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }
                //LSNeStockAllowSales
                if (string.Compare(para.ParamKey, "LSNeStockAllowSales", true) == 0)
                {
                    // The only flag in this loop whose empty value means true. Empty gives true,
                    // "1" gives true, and "0" or anything else gives false.
                    model.NeStockAllowSales = string.IsNullOrEmpty(para.ParamValue) ? true : para.ParamValue.Equals("1") ? true : false;
                }

                //BaseCustVaguePrint
                if (string.Compare(para.ParamKey, "CustVaguePrint", true) == 0)
                {
                    model.CustVaguePrint = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }
                //BaseCustCodePrint
                if (string.Compare(para.ParamKey, "CustCodePrint", true) == 0)
                {
                    model.CustCodePrint = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }
                //BaseCustNamePrint
                if (string.Compare(para.ParamKey, "CustNamePrint", true) == 0)
                {
                    model.CustNamePrint = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }
                if (string.Compare(para.ParamKey, "isUpdatePurPrice", true) == 0)
                {
                    //201903 采购进货
                    //201904 价格调整
                    //201906 赠送入库
                    model.CostType = string.IsNullOrEmpty(para.ParamValue) ? "201903,201904,201906" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "BaseIncomeType", true) == 0)
                {
                    //进货商户
                    model.BaseIncomeType = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "LabelRoundtype", true) == 0)
                {
                    //LabelRoundtype
                    model.LabelRoundtype = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "isSendingStockTurnStock", true) == 0)
                {
                    ////配送单可转库存
                    model.isSendingStockTurnStock = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }
                if (string.Compare(para.ParamKey, "BaseBillQty", true) == 0)
                {
                    ////配送单商品行上限
                    model.BaseBillQty = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "BaseDeductType", true) == 0)
                {
                    //供应商扣率方式
                    model.BaseDeductType = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "LSSingleRoundType", true) == 0)
                {
                    //单品舍位方式
                    model.SingleRoundType = para.ParamValue;

                }

                if (string.Compare(para.ParamKey, "LSSalesPrice", true) == 0)
                {
                    //成本价大于等于零售价时零售价恒取最后一次成本价 
                    model.SalesPriceIsLowCostPrice = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }


                if (string.Compare(para.ParamKey, "BaseCashierAsSalesman", true) == 0)
                {
                    model.BaseCashierAsSalesman = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }

                if (string.Compare(para.ParamKey, "IsOpenADPay", true) == 0)
                {
                    model.IsOpenADPay = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;

                }


                if (string.Compare(para.ParamKey, "LSBaseIsReturnBookkeeping", true) == 0)
                {
                    model.BaseIsReturnBookkeeping = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }
                if (string.Compare(para.ParamKey, "BaseCustDepositBfree", true) == 0)
                {
                    model.BaseCustDepositBfree = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }

                if (string.Compare(para.ParamKey, "LSDefaultYdPayCode", true) == 0)
                {
                    model.DefaultYdPayCode = para.ParamValue;
                }


                if (string.Compare(para.ParamKey, "BaseCZCashierAsSalesman", true) == 0)
                {
                    model.BaseCZCashierAsSalesman = string.IsNullOrEmpty(para.ParamValue) ? false : para.ParamValue.Equals("1") ? true : false;
                }


                if (string.Compare(para.ParamKey, "BaseICPass", true) == 0)
                {
                    model.BaseICPass = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseICReadType", true) == 0)
                {
                    model.BaseICReadType = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "CustBirthdayRemind", true) == 0)
                {
                    model.CustBirthdayRemind = string.IsNullOrEmpty(para.ParamValue) ? "N" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "CustBirthdayRemindDay", true) == 0)
                {
                    model.CustBirthdayRemindDay = string.IsNullOrEmpty(para.ParamValue) ? "1" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseNoVNDiscout", true) == 0)
                {
                    model.BaseNoVNDiscout = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "CustRatioPayType", true) == 0)
                {
                    model.CustRatioPayType = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "CustRatioPayValue", true) == 0)
                {
                    model.CustRatioPayValue = string.IsNullOrEmpty(para.ParamValue) ? "100" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "CustRatioPayRange", true) == 0)
                {
                    // The only decimal field in this loop. It is parsed with DataParse.GetDecimal,
                    // and empty becomes 0.
                    model.CustRatioPayRange = string.IsNullOrEmpty(para.ParamValue) ? 0 : DataParse.GetDecimal(para.ParamValue.ToString());
                }
                if (string.Compare(para.ParamKey, "BaseGroupCost", true) == 0)
                {
                    model.BaseGroupCost = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }

                //外带 即点即取 不自动打印
                if (string.Compare(para.ParamKey, "BaseXdKitPrint", true) == 0)
                {
                    model.BaseXdKitPrint = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "BasePayKitPrint", true) == 0)
                {
                    model.BasePayKitPrint = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseKitCook", true) == 0)
                {
                    //厨打方式
                    model.BaseKitCook = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }




                if (string.Compare(para.ParamKey, "BaseNoValueAd", true) == 0)
                {
                    //BaseNoValueAd
                    model.BaseNoValueAd = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseDsDownData", true) == 0)
                {
                    //BaseDsDownData
                    model.BaseDsDownData = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseBatchAPI", true) == 0)
                {
                    //BaseBatchAPI
                    model.BaseBatchAPI = string.IsNullOrEmpty(para.ParamValue) ? "1" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseHiddenAmount", true) == 0)
                {
                    //BaseHiddenAmount
                    model.BaseHiddenAmount = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "LSBaseIsPriceCustom", true) == 0)
                {

                    model.BaseIsPriceCustom = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseIsChangeWeight", true) == 0)
                {

                    model.BaseIsChangeWeight = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "BaseTransferAmtTips", true) == 0)
                {

                    // Empty becomes "100", the same fallback used for OverstepRemind.
                    model.BaseTransferAmtTips = string.IsNullOrEmpty(para.ParamValue) ? "100" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseShowYdPay", true) == 0)
                {

                    model.BaseShowYdPay = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "ItemBatchManage", true) == 0)
                {

                    model.ItemBatchManage = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "batchPurchasePrice", true) == 0)
                {

                    // Empty becomes "1".
                    model.batchPurchasePrice = string.IsNullOrEmpty(para.ParamValue) ? "1" : para.ParamValue.ToString();
                }


                if (string.Compare(para.ParamKey, "BasePrintSName", true) == 0)
                {
                    //小票打印简称
                    model.BasePrintSName = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "BaseRefCustDg", true) == 0)
                {
                    //刷新客户客户折扣
                    model.BaseRefCustDg = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseLastSPrice", true) == 0)
                {
                    //最后销售价
                    model.BaseLastSPrice = string.IsNullOrEmpty(para.ParamValue) ? "" : para.ParamValue.ToString();
                }
                if (string.Compare(para.ParamKey, "BaseBounsNegGp", true) == 0)
                {
                    //提成计算负毛利退货处理
                    model.BaseBounsNegGp = string.IsNullOrEmpty(para.ParamValue) ? "0" : para.ParamValue.ToString();
                }


                if (string.Compare(para.ParamKey, "BaseNotReturned", true) == 0)
                {
                    //允许未入库商品退货:0不允许，1允许
                    model.BaseNotReturned = string.IsNullOrEmpty(para.ParamValue) ? "1" : para.ParamValue.ToString();
                }

                if (string.Compare(para.ParamKey, "BaseNoCodeProfit", true) == 0)
                {
                    //无码商品销售后允许修改进入报表分析中的利润:0不允许，1允许
                    model.BaseNoCodeProfit = string.IsNullOrEmpty(para.ParamValue) ? "1" : para.ParamValue.ToString();
                }



            }
            #endregion


            //系统参数
            #region 系统参数
            baseParamLst = lst.FindAll(p => string.Compare(p.ParamType, "LSSystemSetting", true) == 0);
            // This second pass runs after the first and looks only at LSSystemSetting rows. For
            // the three keys it handles, these rows therefore take precedence. For example, if an
            // LSSystemSetting row holds LSRoundType "A" and an LSBaseSetting row holds "B",
            // RoundType ends as "A" whatever the list order.
            for (int i = 0; baseParamLst != null && i < baseParamLst.Count; i++)
            {
                ParamMaster para = baseParamLst[i];
                //舍位方式
                if (string.Compare(para.ParamKey, "LSRoundType", true) == 0)
                {
                    model.RoundType = para.ParamValue;
                }

                //数量小数位数
                if (string.Compare(para.ParamKey, "LSQtyNumber", true) == 0)
                {
                    model.QtyNumber = ConvertData.GetIntValue(para.ParamValue);
                }

                //单品舍位方式
                if (string.Compare(para.ParamKey, "LSSingleRoundType", true) == 0)
                {
                    model.SingleRoundType = para.ParamValue;
                }

            }
            #endregion

            #endregion
            // Fields whose key had no row keep BaseParamMaster's own initial values.
            return model;

        }

        #endregion

        #region 称设备配置



        /// <summary>
        /// 获取称设备参数配置
        /// </summary>
        /// <returns></returns>
        public HardwareSettingMaster GetElecSettingModel()
        {
            // The first group of values comes from static ParamDAL properties, which
            // SaveElecSetting writes. The barcode group comes from store-level rows, which
            // SaveBarCodeMaster writes.
            HardwareSettingMaster obj = new HardwareSettingMaster();
            // True only for the exact lowercase string "true", which is the form SaveElecSetting
            // writes.
            obj.LinkElecScale = string.IsNullOrEmpty(ParamDAL.LinkElecScale) ? false : ParamDAL.LinkElecScale.Equals("true") ? true : false;
            obj.LinkElecBrand = string.IsNullOrEmpty(ParamDAL.LinkElecBrand) ? "AB" : ParamDAL.LinkElecBrand;
            obj.LinkElecScalePort = ParamDAL.LinkElecScalePort;
            // Empty becomes 9600. A non-empty value that is not an integer makes int.Parse throw
            // FormatException, and that exception propagates out of this method and GetModel.
            obj.LinkElecScaleBaudRate = string.IsNullOrEmpty(ParamDAL.LinkElecScaleBaudRate) ? 9600 : int.Parse(ParamDAL.LinkElecScaleBaudRate);
            // Empty becomes 1. decimal.Parse uses the current culture, the same culture that the
            // decimal ToString call in SaveElecSetting uses to write the value.
            obj.LinkElecScaleXS = string.IsNullOrEmpty(ParamDAL.LinkElecScaleXS) ? 1 : decimal.Parse(ParamDAL.LinkElecScaleXS);
            obj.LinkElecAccum = string.IsNullOrEmpty(ParamDAL.LinkElecAccum) ? "N" : ParamDAL.LinkElecAccum;
            obj.LinkElecOpenWin = string.IsNullOrEmpty(ParamDAL.LinkElecOpenWin) ? "N" : ParamDAL.LinkElecOpenWin;
            obj.LinkElecAutoConfirm = string.IsNullOrEmpty(ParamDAL.LinkElecAutoConfirm) ? "N" : ParamDAL.LinkElecAutoConfirm;
            obj.LinkElecScaleTransType = string.IsNullOrEmpty(ParamDAL.LinkElecScaleTransType) ? "AUTO" : ParamDAL.LinkElecScaleTransType;
            // Empty becomes 200. As with the baud rate, a non-numeric value makes int.Parse throw.
            obj.LinkElecTimeInterval = string.IsNullOrEmpty(ParamDAL.LinkElecTimeInterval) ? 200 : int.Parse(ParamDAL.LinkElecTimeInterval);
            obj.LinkStableWeight = string.IsNullOrEmpty(ParamDAL.LinkStableWeight) ? "Y" : ParamDAL.LinkStableWeight;
            obj.LinkChannel = ParamDAL.LinkChannel;

            // Reads the store-level rows without an extra condition. Only the nine barcode keys
            // below are picked out of them.
            List<ParamMaster> ordinaryLst = GetStoreParamList("", null);
            // If the list is empty, the barcode fields keep HardwareSettingMaster's own defaults,
            // not the fallbacks assigned below.
            if (ordinaryLst != null && ordinaryLst.Count > 0)
            {
                // Matching uses case-sensitive Equals on ParamKey, unlike the case-insensitive
                // comparisons in the other loaders. A row with a null ParamKey makes this lambda
                // throw NullReferenceException.
                ParamMaster item = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecPrefixItem"));
                ParamMaster item1 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecBarRule"));
                ParamMaster item2 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecJEPlace"));
                ParamMaster item3 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecZLPlace"));
                ParamMaster item4 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecDiscount"));
                ParamMaster item5 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkUsePcsDecimal"));
                ParamMaster item6 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecNsPrice"));
                ParamMaster item7 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkElecPrcRound"));
                ParamMaster item8 = ordinaryLst.Find(p => p.ParamKey.Equals("LinkUseBarCodeAmt"));//条码金额
                // Each fallback applies both when the key has no row and when its value is empty.
                // For example, a missing LinkElecPrefixItem row and an empty one both give "21".
                obj.LinkElecPrefixItem = item == null ? "21" : string.IsNullOrEmpty(item.ParamValue) ? "21" : item.ParamValue;
                obj.LinkElecBarRule = item1 == null ? "FFWWWWWEEEEEC" : string.IsNullOrEmpty(item1.ParamValue) ? "FFWWWWWEEEEEC" : item1.ParamValue;
                // Both of these integer settings fall back when missing or empty and otherwise go
                // through ConvertData.GetIntValue.
                obj.LinkElecJEPlace = item2 == null ? 100 : string.IsNullOrEmpty(item2.ParamValue) ? 100 : ConvertData.GetIntValue(item2.ParamValue);
                obj.LinkElecZLPlace = item3 == null ? 1000 : string.IsNullOrEmpty(item3.ParamValue) ? 1000 : ConvertData.GetIntValue(item3.ParamValue);
                obj.LinkElecDiscount = item4 == null ? "1" : string.IsNullOrEmpty(item4.ParamValue) ? "1" : item4.ParamValue;
                obj.LinkUsePcsDecimal = item5 == null ? "0" : string.IsNullOrEmpty(item5.ParamValue) ? "0" : item5.ParamValue;
                obj.LinkElecNsPrice = item6 == null ? "1" : string.IsNullOrEmpty(item6.ParamValue) ? "1" : item6.ParamValue;
                obj.LinkUseBarCodeAmt = item8 == null ? "0" : string.IsNullOrEmpty(item8.ParamValue) ? "0" : item8.ParamValue;
                // Empty or missing becomes 2. Any stored value is converted with
                // ConvertData.GetIntValue.
                obj.LinkElecPrcRound = item7 == null ? 2 : string.IsNullOrEmpty(item7.ParamValue) ? 2 : ConvertData.GetIntValue(item7.ParamValue);

            }
            return obj;

        }
        #region 保存称设备参数配置

        /// <summary>
        /// 保存称设备参数配置
        /// </summary>
        /// <param name="obj"></param>
        public bool SaveElecSetting(HardwareSettingMaster obj)
        {
            // Only writes the static ParamDAL properties that GetElecSettingModel reads first. No
            // SQL batch is built, and the barcode fields are saved separately by
            // SaveBarCodeMaster. Any exception, including a null obj, is caught and reported as
            // false.
            try
            {
                // Writes lowercase "true" or "false", the exact form the loader compares against.
                ParamDAL.LinkElecScale = obj.LinkElecScale.Equals(true) ? "true" : "false";
                ParamDAL.LinkElecBrand = obj.LinkElecBrand;
                ParamDAL.LinkElecScalePort = obj.LinkElecScalePort;
                // Stored as the int's string form, which int.Parse in GetElecSettingModel reads
                // back.
                ParamDAL.LinkElecScaleBaudRate = obj.LinkElecScaleBaudRate.ToString();
                ParamDAL.LinkElecScaleXS = obj.LinkElecScaleXS.ToString();
                ParamDAL.LinkElecAccum = obj.LinkElecAccum;
                ParamDAL.LinkElecOpenWin = obj.LinkElecOpenWin;
                ParamDAL.LinkElecAutoConfirm = obj.LinkElecAutoConfirm;
                ParamDAL.LinkElecScaleTransType = obj.LinkElecScaleTransType;
                // Stored as a string so that int.Parse in the loader can read it back. An unset
                // value there falls back to 200.
                ParamDAL.LinkElecTimeInterval = obj.LinkElecTimeInterval.ToString();
                ParamDAL.LinkStableWeight = obj.LinkStableWeight;
                ParamDAL.LinkChannel = obj.LinkChannel;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ResultModel<bool> SaveBarCodeMaster(HardwareSettingMaster obj)
        {
            // Only IsSuccess is set on this result. It comes from ExecuteSqlTran, and every other
            // field keeps its default.
            ResultModel<bool> result = new ResultModel<bool>();
            List<DBSQLCommand> sqlArray = new List<DBSQLCommand>();

            ParamMaster paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecPrefixItem";
            paramobj.ParamValue = obj.LinkElecPrefixItem;
            // ParamType and LastUpdateBy come from obj, so the caller chooses the type under which
            // all nine barcode rows are written.
            paramobj.ParamType = obj.ParamType;
            // Same pattern as SaveBasicSetting: AddStoreParam runs directly for each key, and only
            // the UpdateStoreParam command joins the batch.
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecBarRule";
            paramobj.ParamValue = obj.LinkElecBarRule;
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecJEPlace";
            // Integers are stored as their string form and read back by GetElecSettingModel with
            // ConvertData.GetIntValue.
            paramobj.ParamValue = obj.LinkElecJEPlace.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecZLPlace";
            paramobj.ParamValue = obj.LinkElecZLPlace.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecDiscount";
            // LinkElecDiscount, LinkUsePcsDecimal, LinkElecNsPrice and LinkUseBarCodeAmt are
            // strings that are passed through ToString, so they must be non-null here.
            // LinkElecPrefixItem and LinkElecBarRule are assigned without that call.
            paramobj.ParamValue = obj.LinkElecDiscount.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkUsePcsDecimal";
            paramobj.ParamValue = obj.LinkUsePcsDecimal.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));
            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecNsPrice";
            paramobj.ParamValue = obj.LinkElecNsPrice.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkElecPrcRound";
            paramobj.ParamValue = obj.LinkElecPrcRound.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            paramobj = new ParamMaster();
            paramobj.LastUpdateBy = obj.LastUpdateBy;
            paramobj.ParamKey = "LinkUseBarCodeAmt";
            paramobj.ParamValue = obj.LinkUseBarCodeAmt.ToString();
            paramobj.ParamType = obj.ParamType;
            dal.AddStoreParam(paramobj);
            sqlArray.Add(dal.UpdateStoreParam(paramobj));

            // Sends all nine queued store-level updates in one ExecuteSqlTran call.
            result.IsSuccess = SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(sqlArray);
            return result;
        }



        #endregion







        #endregion
        #endregion



    }
}
