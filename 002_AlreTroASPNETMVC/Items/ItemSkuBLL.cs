/*
 * Queries product SKUs through ItemSkuDAL behind a lazily created singleton. GetItemBarCodes
 * builds a WHERE fragment and a matching SQLiteParameter array step by step. It then uses the same
 * pair for a total count and for one page of rows, so the count and the paging agree. Category
 * filtering is done in SQL with a recursive query, so subcategories are included. The other
 * methods pass a fragment to the DAL and convert the first table to models.
 */
using DrasaRia.DataDAL.Items;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Items;
using DrasaRia.ResultModel;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using DrasaRia.Common;



namespace DrasaRia.DataBLL.Items
{
    public class ItemSkuBLL
    {
        private static ItemSkuBLL instance;
        private readonly ItemSkuDAL dal = new ItemSkuDAL();
        private ItemSkuBLL() { }
        public static ItemSkuBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new ItemSkuBLL();
            }
            return instance;

        }

        public List<ItemSkuMaster> GetItemSkuList()
        {
            // No fragment and no parameters, so every row the DAL returns is converted.
            DataSet ds = dal.GetList(null, null);
            return dal.DataTableToList(ds.Tables[0]);

        }

        /// <summary>
        /// 获取全部简码
        /// </summary>
        /// <param name="itemCode"></param>
        /// <param name="typeCode"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="isNoPLU"></param>
        /// <returns></returns>
        public ResultModel<List<ItemSkuMaster>> GetItemBarCodes(string itemCode, string typeCode, int pageSize, int pageIndex, bool isNoPLU, string VenDorId)
        {
            // Each filter adds an "and ..." clause and, when needed, copies the parameter array
            // into a list, appends to it and converts it back.
            string strWhere = string.Empty;


            SQLiteParameter[] parameter = null;

            if (!string.IsNullOrEmpty(itemCode))
            {
                // One @itemCode parameter matches both code and name. The ESCAPE '^' clause
                // applies only to the ItemCode comparison.
                strWhere = " and (ItemCode like @itemCode ESCAPE '^'  or ItemName like @itemCode) ";
                parameter = new SQLiteParameter[] { new SQLiteParameter("@itemCode", DbType.String, 50) };
                // The search text goes through Utils.ReplaceSQLiteCharacters and is wrapped in %,
                // which makes it a contains match.
                parameter[0].Value = "%" + Utils.ReplaceSQLiteCharacters(itemCode)  + "%";
            }
            if(!string.IsNullOrEmpty(typeCode))
            {
                List<string> typeNames = new List<string>();
                // The list is seeded from the existing array so @itemCode is kept alongside the
                // type parameters.
                List<SQLiteParameter> typeParameters = parameter == null ? new List<SQLiteParameter>() : new List<SQLiteParameter>(parameter);
                foreach (string typeId in typeCode.Split(','))
                {
                    // Spaces and single or double quotes are stripped, and blank entries are
                    // skipped. Example: "1, '2' ,,3" yields the values 1, 2 and 3.
                    string typeValue = typeId.Trim().Trim('\'', '"').Trim();
                    if (typeValue.Length == 0)
                        continue;
                    // Names are numbered by accepted entries only, so the example above gives
                    // @typeCode0, @typeCode1 and @typeCode2 with no gaps.
                    string typeName = "@typeCode" + typeNames.Count;
                    typeNames.Add(typeName);
                    SQLiteParameter typeParameter = new SQLiteParameter(typeName, DbType.String);
                    typeParameter.Value = typeValue;
                    typeParameters.Add(typeParameter);
                }
                parameter = typeParameters.ToArray();
                // The recursive CTE starts at the chosen category ids and keeps adding rows whose
                // pCateId matches a collected id. An item matches if its CategoryId is any of
                // these categories or their descendants.
                strWhere += string.Format(" and EXISTS(SELECT Id FROM\t(with recursive Category ( Id, pCateId, CateName ) AS (SELECT Id,pCateId,CateName FROM	POS_Category WHERE 	Id in( {0} ) UNION SELECT a.Id,	a.pCateId,a.CateName FROM	POS_Category a,Category b WHERE	b.id = a.pCateId) SELECT	Id,	pCateId,	CateName FROM	Category) dd where CategoryId = dd.id) ", string.Join(",", typeNames));
            }
            // These fixed filters always apply: item codes exactly 5 characters long, MeasureFlag
            // 'Z' or 'S', and Status '0'.
            strWhere += " and LENGTH(itemcode) =5 and MeasureFlag in('Z','S') and Status='0' ";

            if (!string.IsNullOrEmpty(VenDorId))
            {
                // The vendor parameter is appended last, after any item-code and type parameters.
                strWhere += "and VendorId = @VendorId";
                SQLiteParameter vendorParameter = new SQLiteParameter("@VendorId", DbType.String);
                vendorParameter.Value = VenDorId;
                List<SQLiteParameter> parameters = parameter == null ? new List<SQLiteParameter>() : new List<SQLiteParameter>(parameter);
                parameters.Add(vendorParameter);
                parameter = parameters.ToArray();
            }

            ResultModel<List<ItemSkuMaster>> result = new ResultModel<List<ItemSkuMaster>>();
            // The count and the page use the same fragment and parameters, so TTLCount is the
            // total across all pages.
            result.TTLCount = GetRecordCounts(strWhere, parameter);
            result.Data= GetListByPage(strWhere, parameter, pageSize, pageIndex);

            return result;

        }

        /// <summary>
        /// 页面数据获取 速度优化
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int GetRecordCounts(string strWhere, SQLiteParameter[] parameter)
        {
            return dal.GetRecordCounts(strWhere, parameter);
        }

        /// <summary>
        /// 页面数据获取 速度优化
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<ItemSkuMaster> GetListByPage(string strWhere, SQLiteParameter[] parameter,int pageSize, int pageIndex)
        {
            DataSet ds = dal.GetListByPage(strWhere, parameter,pageSize,pageIndex);
            // Returns null, not an empty list, when the DAL gives no DataSet.
            if (ds != null && ds.Tables != null && ds.Tables[0] != null)
                return dal.DataTableToList(ds.Tables[0]);
            else
                return null;
        }


        /// <summary>
        /// 获取称重类别
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<CategoryMaster> GetTakeWeightCates(string strWhere,SQLiteParameter[] parameter)
        {
            DataSet ds = dal.GetTakeWeightCates(strWhere, parameter);
            return dal.CateTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 获取类别下的SKU
        /// </summary>
        /// <param name="strCat"></param>
        /// <returns></returns>
        public List<ItemSkuMaster> GetModelListByCat(string strCat)
        {
            string strWhere = string.Empty;
            // IsSys rows equal to 1 are excluded, with NULL counted as 0. Only status '0' or '3'
            // rows are kept. The category is chosen by a CateCode prefix among categories that are
            // not deleted.
            strWhere += " AND ifnull(IsSys,0) != 1 AND Status in('0','3') AND CategoryId IN (SELECT Id FROM POS_Category WHERE CateCode LIKE @CateCode  ESCAPE '^' AND IsDelete='0')";
            strWhere += " order by ifnull(sortno,0),ItemCode ";

            SQLiteParameter[] parameter = new SQLiteParameter[] { new SQLiteParameter("@CateCode", DbType.String, 50) };

            // Appending % makes a prefix match. Example: "01" matches category codes "01" and
            // "0102".
            parameter[0].Value = strCat + "%";
            DataSet ds = dal.GetList(strWhere, parameter);

            return dal.DataTableToList(ds.Tables[0]);
        }
    }
}
