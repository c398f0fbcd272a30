/*
 * Reads SKU and category records from the local SQLite database and maps result rows into
 * ItemSkuMaster and CategoryMaster lists. GetList and GetListByPage both start from the joined
 * query built by GetItemSql, which ends in "where 1=1 ". A caller's strWhere fragment, written to
 * begin with " and", is appended unchanged, and its placeholders are bound from the parameter
 * array. GetRecordCounts uses its own narrower join, so a filter meant for both must name only
 * columns present in both. DataTableToList maps GetItemSql rows, and CateTableToList maps the
 * category rows that GetTakeWeightCates returns.
 */
using DrasaRia.DataModel.Items;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace DrasaRia.DataDAL.Items
{
    /// <summary>
    /// Holds no fields; each method builds its SQL text afresh and runs it through the shared
    /// SQLHelper instance.
    /// </summary>
    public class ItemSkuDAL
    {
        /// <summary>
        ///  查询数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {

            // GetItemSql returns a new builder on every call, so appending the filter here never
            // changes the text another call starts from.
            StringBuilder strSql = GetItemSql();
            // With a null or empty strWhere, the query returns every SKU whose IsDelete is 0.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // The parameter array is passed on unchanged, so it must supply a value for every
            // placeholder named in strWhere.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        /// <summary>
        /// 基本的商品sql
        /// </summary>
        /// <returns></returns>
        private static StringBuilder GetItemSql()
        {
            // The inner select takes every pos_itemsku column plus price fields from
            // pos_item_price and codes and names from the unit, SPU, brand, category and vendor
            // tables. LEFT JOINs keep a SKU even when any of those rows is missing, leaving its
            // columns null.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(@"select * from ( select a.*,b.retailPrice,b.purchasePrice,u.unitName,p.brandId,p.vendorId,p.categoryId,br.brandCode,br.brandName,p.itemType,ca.cateCode,ca.cateName,ve.vendorCode,ve.vendorName,b.lowestPrice,");
            strSql.Append(@" b.lowestPrice,b.costPrice,p.measureFlag,b.outputTaxPercent,b.suggestPrice,p.validityDays from pos_itemsku a");
            strSql.Append(@" LEFT JOIN pos_item_price b on a.id=b.itemId LEFT JOIN pos_unit u ON a.unitId=u.id LEFT JOIN pos_itemspu p ON a.spuId=p.id LEFT JOIN pos_brand br ON br.id=p.brandId ");
            // Wrapping the join in an outer select lets appended conditions refer to joined
            // columns by bare name, such as brandName or retailPrice, with no table alias. The
            // trailing "where 1=1 " lets every caller condition begin with " and". Only SKUs with
            // IsDelete=0 reach the outer query.
            strSql.Append(@" LEFT JOIN pos_category ca ON ca.id=p.categoryId LEFT JOIN pos_vendor ve ON ve.id=p.vendorId WHERE a.IsDelete=0  ORDER BY createTime desc ) where 1=1 ");

            return strSql;
        }
        /// <summary>
        /// 查询数据SKU数据集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<ItemSkuMaster> DataTableToList(DataTable dt)
        {
            // Null or row-less input gives an empty list.
            List<ItemSkuMaster> modelList = new List<ItemSkuMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow dr = dt.Rows[n];
                    ItemSkuMaster model = new ItemSkuMaster();
                    // Every column read from here through purchasePrice has no Columns.Contains
                    // check, so the table must contain all of them or the row indexer throws. A
                    // DBNull value leaves the matching property at its default.
                    if (dr["id"] != DBNull.Value)
                    {
                        model.id = dr["id"].ToString();
                    }
                    if (dr["compCode"] != DBNull.Value)
                    {
                        model.compCode = dr["compCode"].ToString();
                    }
                    if (dr["parentCompCode"] != DBNull.Value)
                    {
                        model.parentCompCode = dr["parentCompCode"].ToString();
                    }
                    if (dr["innerCode"] != DBNull.Value)
                    {
                        model.innerCode = dr["innerCode"].ToString();
                    }
                    if (dr["spuId"] != DBNull.Value)
                    {
                        model.spuId = dr["spuId"].ToString();
                    }
                    if (dr["itemCode"] != DBNull.Value)
                    {
                        model.itemCode = dr["itemCode"].ToString();
                    }
                    if (dr["itemName"] != DBNull.Value)
                    {
                        model.itemName = dr["itemName"].ToString();
                    }
                    if (dr["enName"] != DBNull.Value)
                    {
                        model.enName = dr["enName"].ToString();
                    }
                    if (dr["pyCode"] != DBNull.Value)
                    {
                        model.pyCode = dr["pyCode"].ToString();
                    }
                    if (dr["firstWord"] != DBNull.Value)
                    {
                        model.firstWord = dr["firstWord"].ToString();
                    }
                    if (dr["specName"] != DBNull.Value)
                    {
                        model.specName = dr["specName"].ToString();
                    }
                    if (dr["unitId"] != DBNull.Value)
                    {
                        model.unitId = dr["unitId"].ToString();
                    }
                    if (dr["status"] != DBNull.Value)
                    {
                        // Numeric columns are read as text and converted through DataParse rather
                        // than cast, so the conversion depends only on the value's text form.
                        model.status = DataParse.GetInt(dr["status"].ToString());
                    }
                    if (dr["remark"] != DBNull.Value)
                    {
                        model.remark = dr["remark"].ToString();
                    }
                    if (dr["isStock"] != DBNull.Value)
                    {
                        model.isStock = DataParse.GetInt(dr["isStock"].ToString());
                    }
                    if (dr["initStock"] != DBNull.Value)
                    {
                        model.initStock = DataParse.GetDecimal(dr["initStock"].ToString());
                    }
                    if (dr["minStock"] != DBNull.Value)
                    {
                        model.minStock = DataParse.GetDecimal(dr["minStock"].ToString());
                    }
                    if (dr["maxStock"] != DBNull.Value)
                    {
                        model.maxStock = DataParse.GetDecimal(dr["maxStock"].ToString());
                    }
                    if (dr["sortNo"] != DBNull.Value)
                    {
                        model.sortNo = DataParse.GetInt(dr["sortNo"].ToString());
                    }
                    if (dr["isFree"] != DBNull.Value)
                    {
                        model.isFree = DataParse.GetInt(dr["isFree"].ToString());
                    }
                    if (dr["isDelete"] != DBNull.Value)
                    {
                        model.isDelete = DataParse.GetInt(dr["isDelete"].ToString());
                    }
                    if (dr["isSys"] != DBNull.Value)
                    {
                        model.isSys = DataParse.GetInt(dr["isSys"].ToString());
                    }
                    if (dr["isDefault"] != DBNull.Value)
                    {
                        model.isDefault = DataParse.GetInt(dr["isDefault"].ToString());
                    }
                    if (dr["minPack"] != DBNull.Value)
                    {
                        model.minPack = DataParse.GetInt(dr["minPack"].ToString());
                    }
                    // Timestamps are copied as the text the provider returns, with no date
                    // parsing.
                    if (dr["createTime"] != DBNull.Value)
                    {
                        model.createTime = dr["createTime"].ToString();
                    }
                    if (dr["createBy"] != DBNull.Value)
                    {
                        model.createBy = dr["createBy"].ToString();
                    }
                    if (dr["updateTime"] != DBNull.Value)
                    {
                        model.updateTime = dr["updateTime"].ToString();
                    }
                    if (dr["updateBy"] != DBNull.Value)
                    {
                        model.updateBy = dr["updateBy"].ToString();
                    }
                    if (dr["processingStatus"] != DBNull.Value)
                    {
                        model.processingStatus = DataParse.GetInt(dr["processingStatus"].ToString());
                    }
                    if (dr["isOnlineSale"] != DBNull.Value)
                    {
                        model.isOnlineSale = DataParse.GetInt(dr["isOnlineSale"].ToString());
                    }
                    if (dr["minPgItemId"] != DBNull.Value)
                    {
                        model.minPgItemId = dr["minPgItemId"].ToString();
                    }
                    if (dr["refQty"] != DBNull.Value)
                    {
                        model.refQty = DataParse.GetDecimal(dr["refQty"].ToString());
                    }
                    if (dr["jktranstionid"] != DBNull.Value)
                    {
                        model.jktranstionid = dr["jktranstionid"].ToString();
                    }
                    if (dr["createById"] != DBNull.Value)
                    {
                        model.createById = dr["createById"].ToString();
                    }
                    if (dr["createByDeptId"] != DBNull.Value)
                    {
                        model.createByDeptId = dr["createByDeptId"].ToString();
                    }
                    if (dr["purStsUnitName"] != DBNull.Value)
                    {
                        model.purStsUnitName = dr["purStsUnitName"].ToString();
                    }
                    if (dr["isRemove"] != DBNull.Value)
                    {
                        // isRemove is kept as text, while the other flag-like columns are parsed
                        // to int.
                        model.isRemove = dr["isRemove"].ToString();
                    }
                    if (dr["mapCode"] != DBNull.Value)
                    {
                        model.mapCode = dr["mapCode"].ToString();
                    }
                    if (dr["stkmapCode"] != DBNull.Value)
                    {
                        model.stkmapCode = dr["stkmapCode"].ToString();
                    }
                    if (dr["purUnitRate"] != DBNull.Value)
                    {
                        model.purUnitRate = DataParse.GetDecimal(dr["purUnitRate"].ToString());
                    }
                    if (dr["retailPrice"] != DBNull.Value)
                    {
                        model.retailPrice = DataParse.GetDecimal(dr["retailPrice"].ToString());
                    }
                    if (dr["purchasePrice"] != DBNull.Value)
                    {
                        model.purchasePrice = DataParse.GetDecimal(dr["purchasePrice"].ToString());
                    }
                    // From here on each column is read only when the table has it. Rows from a
                    // query without these joined columns still map, and those properties keep
                    // their defaults.
                    if (dt.Columns.Contains("unitName"))
                    {
                        if (dr["unitName"] != DBNull.Value)
                        {
                            model.unitName = dr["unitName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("brandId"))
                    {
                        if (dr["brandId"] != DBNull.Value)
                        {
                            model.brandId = dr["brandId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("vendorId"))
                    {
                        if (dr["vendorId"] != DBNull.Value)
                        {
                            model.vendorId = dr["vendorId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("categoryId"))
                    {
                        if (dr["categoryId"] != DBNull.Value)
                        {
                            model.categoryId = dr["categoryId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("brandCode"))
                    {
                        if (dr["brandCode"] != DBNull.Value)
                        {
                            model.brandCode = dr["brandCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("brandName"))
                    {
                        if (dr["brandName"] != DBNull.Value)
                        {
                            model.brandName = dr["brandName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("itemType"))
                    {
                        if (dr["itemType"] != DBNull.Value)
                        {
                            model.itemType = dr["itemType"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("cateCode"))
                    {
                        if (dr["cateCode"] != DBNull.Value)
                        {
                            model.cateCode = dr["cateCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("cateName"))
                    {
                        if (dr["cateName"] != DBNull.Value)
                        {
                            model.cateName = dr["cateName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("vendorCode"))
                    {
                        if (dr["vendorCode"] != DBNull.Value)
                        {
                            model.vendorCode = dr["vendorCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("vendorName"))
                    {
                        if (dr["vendorName"] != DBNull.Value)
                        {
                            model.vendorName = dr["vendorName"].ToString();
                        }
                    }

                    if (dt.Columns.Contains("lowestPrice"))
                    {
                        if (dr["lowestPrice"] != DBNull.Value)
                        {
                            // The price and tax fields here use the two-argument
                            // DataParse.GetDecimal with 4, and validityDays further down uses 2,
                            // unlike the one-argument decimal reads above.
                            model.lowestPrice = DataParse.GetDecimal(dr["lowestPrice"].ToString(), 4);
                        }
                    }
                    if (dt.Columns.Contains("costPrice"))
                    {
                        if (dr["costPrice"] != DBNull.Value)
                        {
                            model.costPrice = DataParse.GetDecimal(dr["costPrice"].ToString(), 4);
                        }
                    }
                    if (dt.Columns.Contains("outputTaxPercent"))
                    {
                        if (dr["outputTaxPercent"] != DBNull.Value)
                        {
                            model.outputTaxPercent = DataParse.GetDecimal(dr["outputTaxPercent"].ToString(), 4);
                        }
                    }
                    if (dt.Columns.Contains("measureFlag"))
                    {
                        if (dr["measureFlag"] != DBNull.Value)
                        {
                            model.measureFlag = dr["measureFlag"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("suggestPrice"))
                    {
                        if (dr["suggestPrice"] != DBNull.Value)
                        {
                            model.suggestPrice = DataParse.GetDecimal(dr["suggestPrice"].ToString(), 4);
                        }
                    }
                    if (dt.Columns.Contains("validityDays"))
                    {
                        if (dr["validityDays"] != DBNull.Value)
                        {
                            model.validityDays = DataParse.GetDecimal(dr["validityDays"].ToString(), 2);
                        }
                    }

                    modelList.Add(model);
                }
            }
            // Rows keep the order of the input table, which for GetItemSql results is the order
            // set by the query.
            return modelList;
        }
        /// <summary>
        /// 查询数据记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int GetRecordCounts(string strWhere, SQLiteParameter[] parameter)
        {
            // This count joins only SKU, SPU and category, without the price, unit, brand or
            // vendor columns that GetItemSql adds. A strWhere built for GetList that names one of
            // those columns fails here. The subquery keeps only SKUs whose IsDelete is 0, matching
            // GetItemSql.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM (select * from pos_itemsku a left join  pos_itemspu b on a.spuId=b.id LEFT JOIN POS_Category pc ON b.CategoryId=pc.Id WHERE a.IsDelete=0 ) where 1=1 ");
            // The filter is appended after "where 1=1 ", so it must also begin with " and".
            if (!string.IsNullOrEmpty(strWhere)) strSql.Append(strWhere);

            // count(1) counts the rows left after the filter; a null scalar is treated as zero
            // matches.
            object obj = SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar(strSql.ToString(), parameter);
            if (obj == null)
                return 0;
            else
                return Convert.ToInt32(obj);
        }
        /// <summary>
        ///  查询数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DataSet GetListByPage(string strWhere, SQLiteParameter[] parameter, int pageSize, int pageIndex)
        {
            StringBuilder strSql = GetItemSql();
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // pageIndex is 1-based: the offset is (pageIndex - 1) * pageSize, so pageSize 20 and
            // pageIndex 3 give limit 20 offset 40, rows 41 to 60 of the filtered set. The outer
            // order by ItemCode sets page order in place of the createTime order inside
            // GetItemSql. strWhere is appended before it because the filter belongs to the where
            // clause.
            strSql.AppendFormat(" order by ItemCode asc  limit {0} offset {1} ", pageSize, (pageIndex - 1) * pageSize);
            // Use GetRecordCounts with the same filter to work out the page count, keeping in mind
            // its narrower join.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        /// <summary>
        /// 查询称重商品种类成功
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DataSet GetTakeWeightCates(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" SELECT b.* ");
            strSql.Append(@" FROM ");
            // Collects the distinct category ids of undeleted SKUs with an item code exactly 5
            // characters long, whose SPU has measureFlag Z or S and status '0' and whose SPU and
            // category are not deleted. Because these WHERE tests need non-null SPU and category
            // values, SKUs without a matching SPU or category drop out despite the LEFT JOINs.
            strSql.Append(@" (SELECT distinct  p.Id FROM POS_Itemsku A LEFT JOIN pos_itemspu B on a.spuId=b.id LEFT JOIN POS_Category p ON B.CategoryId = p.Id WHERE a.IsDelete = 0 and b.isDelete=0 and p.isDelete=0 AND LENGTH(a.itemcode) = 5 AND b.measureFlag IN('Z', 'S') AND b.STATUS = '0') a ");
            // Joining each id back to POS_Category as alias b returns one full category row per
            // id, and strWhere conditions after "where 1=1 " can filter on b's columns.
            strSql.Append(@" left join POS_Category b on a.id=b.id where 1=1 ");
            if (!string.IsNullOrEmpty(strWhere)) strSql.Append(strWhere);
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        /// <summary>
        /// 类别list
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<CategoryMaster> CateTableToList(DataTable dt)
        {
            // Every column below is read without a Columns.Contains check, so a table lacking any
            // of them makes the row indexer throw. Null or row-less input gives an empty list.
            List<CategoryMaster> modelList = new List<CategoryMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow dr = dt.Rows[n];
                    CategoryMaster model = new CategoryMaster();
                    // The check looks up "Id" and the read uses "id"; DataRow column lookup falls
                    // back to a case-insensitive match when no exact match exists, so both reach
                    // the same column.
                    if (dr["Id"] != DBNull.Value) model.id = dr["id"].ToString();
                    if (dr["compCode"] != DBNull.Value) model.compCode = dr["compCode"].ToString();
                    if (dr["parentCompCode"] != DBNull.Value) model.parentCompCode = dr["parentCompCode"].ToString();
                    if (dr["cateCode"] != DBNull.Value) model.cateCode = dr["cateCode"].ToString();
                    if (dr["cateName"] != DBNull.Value) model.cateName = dr["cateName"].ToString();
                    if (dr["pyCode"] != DBNull.Value) model.pyCode = dr["pyCode"].ToString();
                    if (dr["pCateId"] != DBNull.Value) model.pCateId = dr["pCateId"].ToString();
                    // As in DataTableToList, flags and sort numbers are parsed from text through
                    // DataParse, and DBNull leaves the property at its default.
                    if (dr["isDelete"] != DBNull.Value) model.isDelete = DataParse.GetInt(dr["isDelete"].ToString());
                    if (dr["sortNo"] != DBNull.Value) model.sortNo = DataParse.GetInt(dr["sortNo"].ToString());
                    if (dr["isOnlineShow"] != DBNull.Value)
                    {
                        model.isOnlineShow = DataParse.GetInt(dr["isOnlineShow"].ToString());
                    }
                    if (dr["onlineSortNo"] != DBNull.Value)
                    {
                        model.onlineSortNo = DataParse.GetInt(dr["onlineSortNo"].ToString());
                    }
                    if (dr["remark"] != DBNull.Value) model.remark = dr["remark"].ToString();
                    if (dr["isSys"] != DBNull.Value)
                    {
                        model.isSys = DataParse.GetInt(dr["isSys"].ToString());
                    }
                    if (dr["createBy"] != DBNull.Value)
                    {
                        model.createBy = dr["createBy"].ToString();
                    }
                    if (dr["createTime"] != DBNull.Value)
                    {
                        model.createTime = dr["createTime"].ToString();
                    }
                    if (dr["updateTime"] != DBNull.Value)
                    {
                        model.updateTime = dr["updateTime"].ToString();
                    }
                    if (dr["updateBy"] != DBNull.Value)
                    {
                        model.updateBy = dr["updateBy"].ToString();
                    }
                    // sysUpdateTime is required here, while DataItemTableToList reads it only when
                    // the column exists.
                    if (dr["sysUpdateTime"] != DBNull.Value)
                    {
                        model.sysUpdateTime = dr["sysUpdateTime"].ToString();
                    }
                    if (dr["processingStatus"] != DBNull.Value)
                    {
                        model.processingStatus = DataParse.GetInt(dr["processingStatus"].ToString());
                    }
                    if (dr["createById"] != DBNull.Value)
                    {
                        model.createById = dr["createById"].ToString();
                    }
                    if (dr["createByDeptId"] != DBNull.Value)
                    {
                        model.createByDeptId = dr["createByDeptId"].ToString();
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }



    }
}
