/*
 * Reads rows of pos_itemcommeal that are not marked deleted, joined to the SKU, SPU, brand,
 * category, vendor, unit and price tables, and maps them to itemcommealMaster objects. GetList
 * wraps the joined query as a subquery so a caller-supplied condition can filter on its output
 * columns, then runs it through the shared SQLHelper instance. DataTableToList accepts that result
 * or any narrower table, because it tests every column for presence before reading it. Neither
 * method keeps state between calls.
 */
using DrasaRia.DataModel.Items;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DrasaRia.DataDAL.Items
{
    public class itemcommeaDAL
    {
        /// <summary>
        /// 获取数据列表
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {

            StringBuilder strSql = new StringBuilder();
            // Eal.itemId is matched against both pos_itemsku.id and pos_itemspu.id. Brand,
            // category and vendor hang off the SPU join, while unit and price hang off the SKU
            // join. A row whose itemId matches a SKU but no SPU therefore still appears, with
            // brand, category and vendor columns null.
            strSql.Append(" SELECT * FROM ( SELECT Eal.*,ip.*,sku.isStock,sku.ItemName,br.brandCode,br.brandName,ca.cateCode,ca.cateName,ve.vendorCode,ve.vendorName,u.unitName FROM pos_itemcommeal Eal ");
            strSql.Append(" LEFT JOIN pos_itemsku sku ON sku.id=Eal.itemId  LEFT JOIN pos_itemspu spu ON spu.id=Eal.itemId  ");
            strSql.Append(" LEFT JOIN pos_brand br ON br.Id=spu.brandId LEFT JOIN pos_category ca ON ca.Id=spu.categoryId ");
            strSql.Append(" LEFT JOIN pos_vendor ve ON ve.Id=spu.vendorId  LEFT JOIN pos_unit u ON u.id=sku.unitId  ");
            // Price rows are joined on the SKU id. If pos_item_price held several rows for one
            // SKU, the item row would be repeated once per price row.
            strSql.Append(" LEFT JOIN pos_item_price ip ON ip.itemId=sku.Id  ");
            // The sku.IsDelete=0 test sits in WHERE rather than in the join condition. Rows with
            // no matching SKU have a null sku.IsDelete and are dropped along with deleted SKUs.
            // The outer WHERE 1=1 lets strWhere always start with AND, and it can only name
            // columns of the derived table d, not the inner aliases such as Eal or sku.
            strSql.Append(" WHERE Eal.IsDelete=0  AND sku.IsDelete=0 ) AS d WHERE 1=1 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // Placeholders used in strWhere are bound from the parameter array, which is handed to
            // ExecuteDataSet unchanged.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
          
        /// <summary>
        /// dtatable转对象数组
        /// </summary>
        public List<itemcommealMaster> DataTableToList(DataTable dt)
        {
            // The list is created up front and returned as is, so a null or row-less table gives
            // an empty list rather than null.
            List<itemcommealMaster> modelList = new List<itemcommealMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow row = dt.Rows[n];
                    itemcommealMaster model = new itemcommealMaster();
                    // Every column here, id included, is guarded by Columns.Contains, so a table
                    // from a narrower SELECT maps without error and unmatched properties keep
                    // their defaults. Unlike the category mapping, no LineNo is assigned.
                    if (dt.Columns.Contains("id"))
                    {
                        if (row["id"] != DBNull.Value)
                        {
                            model.id = row["id"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (row["compCode"] != DBNull.Value)
                        {
                            model.compCode = row["compCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("parentCompCode"))
                    {
                        if (row["parentCompCode"] != DBNull.Value)
                        {
                            model.parentCompCode = row["parentCompCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("spuId"))
                    {
                        if (row["spuId"] != DBNull.Value)
                        {
                            model.spuId = row["spuId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("pItemId"))
                    {
                        if (row["pItemId"] != DBNull.Value)
                        {
                            model.pItemId = row["pItemId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("itemId"))
                    {
                        if (row["itemId"] != DBNull.Value)
                        {
                            model.itemId = row["itemId"].ToString();
                        }
                    }
     
                    if (dt.Columns.Contains("refQty"))
                    {
                        if (row["refQty"] != DBNull.Value)
                        {
                            // refQty and costPrice pass 4 as a second argument to
                            // DataParse.GetDecimal, while retailPrice uses the one-argument form.
                            // A new decimal field should follow whichever call matches its
                            // counterpart.
                            model.refQty = DataParse.GetDecimal(row["refQty"].ToString(), 4);
                        }
                    }
                    if (dt.Columns.Contains("isDelete"))
                    {
                        if (row["isDelete"] != DBNull.Value)
                        {
                            model.isDelete =  DataParse.GetInt(row["isDelete"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("createTime"))
                    {
                        if (row["createTime"] != DBNull.Value)
                        {
                            model.createTime = row["createTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("createBy"))
                    {
                        if (row["createBy"] != DBNull.Value)
                        {
                            model.createBy = row["createBy"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("innerCode"))
                    {
                        if (row["innerCode"] != DBNull.Value)
                        {
                            model.innerCode = row["innerCode"].ToString();
                        }
                    }

                    if (dt.Columns.Contains("processingStatus"))
                    {
                        if (row["processingStatus"] != DBNull.Value)
                        {
                            model.processingStatus = DataParse.GetInt(row["processingStatus"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("createById"))
                    {
                        if (row["createById"] != DBNull.Value)
                        {
                            model.createById = row["createById"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("createByDeptId"))
                    {
                        if (row["createByDeptId"] != DBNull.Value)
                        {
                            model.createByDeptId = row["createByDeptId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("retailPrice"))
                    {
                        if (row["retailPrice"] != DBNull.Value)
                        {
                            // retailPrice comes from the pos_item_price join, so for an item with
                            // no price row the column is DBNull and the property stays at its
                            // default.
                            model.retailPrice = DataParse.GetDecimal(row["retailPrice"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("isStock"))
                    {
                        if (row["isStock"] != DBNull.Value)
                        {
                            // isStock and itemName come from the SKU join. The query selects
                            // sku.ItemName, and the "itemName" lookup below still finds it because
                            // DataRow column names fall back to case-insensitive matching.
                            model.isStock = DataParse.GetInt(row["isStock"].ToString());
                        }
                    }
                    // itemCode is not named in the inner SELECT list, so it is filled only when
                    // Eal.* or ip.* supplies a column of that name.
                    if (dt.Columns.Contains("itemCode"))
                    {
                        if (row["itemCode"] != DBNull.Value)
                        {
                            model.itemCode = row["itemCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("costPrice"))
                    {
                        if (row["costPrice"] != DBNull.Value)
                        {
                            model.costPrice = DataParse.GetDecimal(row["costPrice"].ToString(), 4);
                        }
                    }
       
                    if (dt.Columns.Contains("itemName"))
                    {
                        if (row["itemName"] != DBNull.Value)
                        {
                            model.itemName = row["itemName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("unitName"))
                    {
                        if (row["unitName"] != DBNull.Value)
                        {
                            model.unitName = row["unitName"].ToString();
                        }
                    }
                    // cateName, brandName and vendorName arrive through the SPU join. They are
                    // DBNull, and the properties stay unset, when the item has no matching SPU,
                    // category, brand or vendor row.
                    if (dt.Columns.Contains("cateName"))
                    {
                        if (row["cateName"] != DBNull.Value)
                        {
                            model.cateName = row["cateName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("brandName"))
                    {
                        if (row["brandName"] != DBNull.Value)
                        {
                            model.brandName = row["brandName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("vendorName"))
                    {
                        if (row["vendorName"] != DBNull.Value)
                        {
                            model.vendorName = row["vendorName"].ToString();
                        }
                    }
                    
                    modelList.Add(model);
                }
            }
            return modelList;
        }      
     
    }
}
