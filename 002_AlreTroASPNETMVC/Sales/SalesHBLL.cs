/*
 * Sale header logic: building sale numbers, loading a sale with its lines, and paged search. A
 * sale number is a twelve-character yyMMddHHmmss timestamp, then the POS id, then a four-digit
 * suffix. The suffix is either the DAL's current maximum plus one or a random number, depending on
 * the flag passed to GetMaxSalesNo. GetBySales joins the header from SalesHDAL with the lines from
 * SalesDetailBLL. GetListSalesH builds one parameterised condition and uses it for both the count
 * and the page.
 */
using DrasaRia.DataDAL.Sales;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DrasaRia.DataBLL.Sales
{
    /// <summary>
    /// 销售单头表
    /// </summary>
    public class SalesHBLL
    {
        private static SalesHBLL instance;

        readonly SalesHDAL dal = new SalesHDAL();

        private SalesHBLL()
        {
        }

        /// <summary>
        /// 单例模式 SalesHBLL
        /// </summary>
        public static SalesHBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new SalesHBLL();
            }

            return instance;
        }

        public DBSQLCommand Add(Drasaria.DataModel.Sales.SalesHMaster model)
        {
            return dal.Add(model);
        }

        public string GetMaxSalesNos(string strPOSId, bool isEditCacheNo)
        {
            // Local time; it changes every second, so numbers made in the same second share this
            // prefix.
            string sRet = System.DateTime.Now.ToString("yyMMddHHmmss");


            string strSalesNo = sRet + strPOSId + "0001";
            int intMaxSalesNo = 1;

            // Whatever the DAL returns replaces the initial value of 1.
            intMaxSalesNo = dal.GetMaxSalesNo(strPOSId);

            // A result of 0 or less keeps the 0001 suffix. A result of 41 gives suffix 0042.
            // PadLeft never truncates, so 9999 gives 10000 and the number grows by one character.
            if (intMaxSalesNo > 0)
            {
                strSalesNo = sRet + strPOSId + (intMaxSalesNo + 1).ToString().PadLeft(4, '0');
            }

            return strSalesNo;
        }

        /// <summary>
        /// A static field, so one value is shared by every caller; it is null until assigned.
        /// </summary>
        public static int? nDayMaxNo;

        public string GetMaxSalesNo(string strPOSId, bool IsDisorderSalesNo, bool isEditCacheNo)
        {
            // Delegates to the region below, which picks the random or the sequential scheme.
            return InnerGetMaxSalesNoBy(strPOSId, IsDisorderSalesNo, isEditCacheNo);
        }

        #region 打乱单号
        /// <summary>
        /// 根据设置获取顺序或打乱的单号
        /// </summary>
        /// <returns></returns>
        private string InnerGetMaxSalesNoBy(string strPOSId, bool IsDisorderSalesNo, bool isEditCacheNo)
        {
            string strSalesNo = "";
            // true gives a random suffix, false gives the sequential one from GetMaxSalesNos.
            if (IsDisorderSalesNo)
            {
                strSalesNo = GetDisorderSalesNo(strPOSId);
            }
            else
            {
                strSalesNo = GetMaxSalesNos(strPOSId, isEditCacheNo);
            }

            return strSalesNo;
        }


        /// <summary>
        /// 获取打乱的单号
        /// </summary>
        /// <param name="strPOSId"></param>
        /// <returns></returns>
        public string GetDisorderSalesNo(string strPOSId)
        {
            string sRet = System.DateTime.Now.ToString("yyMMddHHmmss");

            //产生四位数随机数            
            System.Random ran = new System.Random();

            // Next(1, 9999) excludes its upper bound, so the value is 1 to 9998. Nothing here
            // checks the result against existing sale numbers.
            string strRanNo = ran.Next(1, 9999).ToString();
            string strSalesNo = "";
            // The branches pad to four digits: 7 becomes 0007, 42 becomes 0042, and 1234 stays as
            // it is.
            if (strRanNo.Length == 1)
            {
                strSalesNo = "000" + strRanNo;
            }
            else if (strRanNo.Length == 2)
            {
                strSalesNo = "00" + strRanNo;
            }
            else if (strRanNo.Length == 3)
            {
                strSalesNo = "0" + strRanNo;
            }
            else
            {
                strSalesNo = strRanNo;
            }

            string strNowSalesNo = sRet + strPOSId + strSalesNo;

            return strNowSalesNo;

        }

        #endregion

        /// <summary>
        /// 根据销售单获取数据
        /// </summary>
        /// <param name="strSalesNo"></param>
        /// <returns></returns>
        public Drasaria.DataModel.Sales.SalesHMaster GetModelBySales(string strSalesNo)
        {
            // Only the first converted row is returned; null covers a null DataSet, no rows, or an
            // empty conversion.
            DataSet dsData = dal.GetModelBySales(strSalesNo);
            if (dsData != null && dsData.Tables[0] != null && dsData.Tables[0].Rows.Count > 0)
            {
                List<Drasaria.DataModel.Sales.SalesHMaster> o = dal.DataTableToList(dsData.Tables[0]);
                if (o != null && o.Count > 0)
                {
                    return o[0];
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 根据销售单获取数据
        /// </summary>
        /// <param name="strSalesNo"></param>
        /// <returns></returns>
        public Drasaria.DataModel.Sales.SalesHMaster GetBySales(string strSalesNo)
        {
            Drasaria.DataModel.Sales.SalesHMaster salesModel = new Drasaria.DataModel.Sales.SalesHMaster();
            List<Drasaria.DataModel.Sales.SalesDetailMaster> list = new List<Drasaria.DataModel.Sales.SalesDetailMaster>();
            salesModel = GetModelBySales(strSalesNo);
            // An unknown sale number returns null before any lines are loaded.
            if (salesModel == null)
            {
                return null;
            }
            // The fallback means lstSalesDetail is never null once a header has been found.
            list = SalesDetailBLL.GetInstance().GetModelBySalesDetails(strSalesNo) ?? new List<Drasaria.DataModel.Sales.SalesDetailMaster>();
            // A line whose freeQty is greater than 0 (null counts as 0) gets "(赠)" added to its
            // name. For example, freeQty 1 turns "Tea" into "Tea(赠)". This changes the returned
            // objects only, not the database.
            list.ForEach(p => p.itemName = ((p.freeQty ?? 0M) > 0) ? p.itemName + "(赠)" : p.itemName);
            salesModel.lstSalesDetail = list;
            return salesModel;
        }

        public Drasaria.DataModel.Sales.SalesHMaster GetBySalesExend(string strSalesNo, string startDate, string endDate)
        {
            Drasaria.DataModel.Sales.SalesHMaster salesModel = new Drasaria.DataModel.Sales.SalesHMaster();
            // Returns the header alone; lines are not loaded here.
            salesModel = GetModelBySales(strSalesNo);
            return salesModel;
        }

        public List<Drasaria.DataModel.Sales.SalesHMaster> GetListSalesH(string strSalesNo, string startDate, string endDate, int pageSize, int pageIndex, out int TotalPages)
        {

            List<SQLiteParameter> listParamet = new List<SQLiteParameter>();
            string strWhere = string.Empty;

            // Each filter is added only when its value is non-empty. The sale number is wrapped in
            // % for a substring match, and ESCAPE makes ^ the pattern's escape character.
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                strWhere += " AND salesNo like @strSalesNo  ESCAPE '^'";
                listParamet.Add(new SQLiteParameter("@strSalesNo", "%" + strSalesNo + "%"));
            }

            if (startDate != "" && !string.IsNullOrEmpty(startDate))
            {
                // Both date bounds are inclusive and are bound as the strings passed in.
                strWhere += " AND  salesDate >=@startDate";
                listParamet.Add(new SQLiteParameter("@startDate", startDate));
            }

            if (endDate != "" && !string.IsNullOrEmpty(endDate))
            {
                strWhere += " AND  salesDate <=@endDate";
                listParamet.Add(new SQLiteParameter("@endDate", endDate));
            }

            // TotalPages receives whatever GetListSalesCount returns for the same condition and
            // parameters as the page query.
            TotalPages = GetListSalesCount(strWhere, listParamet.ToArray());
            return GetListSalesHInfo(strWhere, listParamet.ToArray(), pageSize, pageIndex);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns></returns>
        public List<Drasaria.DataModel.Sales.SalesHMaster> GetListSalesHInfo(string strWhere, SQLiteParameter[] parameter, int pageSize, int pageIndex)
        {
            // Paging is done by the DAL using pageSize and pageIndex.
            DataSet dsData = dal.GetListSales(strWhere, parameter, pageSize, pageIndex);
            return dal.DataTableToList(dsData.Tables[0]);
        }

        #region 获取销售单记录条目
        /// <summary>
        /// 获取销售单记录条目
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int GetListSalesCount(string strWhere, SQLiteParameter[] parameter)
        {
            // Takes the same condition format as GetListSalesHInfo, so the count and the page stay
            // consistent.
            return dal.GetListSalesCount(strWhere, parameter);
        }
        #endregion
    }
}
