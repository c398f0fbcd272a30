/*
 * Loads cashier staff records from the SQLite table POS_Staff and maps them to StaffMaster
 * objects. GetList always excludes rows whose IsDelete is not 0 and appends any caller condition
 * to that filter. DataTableToList turns the resulting table into a list. It reads the core columns
 * unconditionally and reads the optional columns only when the table contains them, so tables
 * without those columns still map.
 */
using DrasaRia.DataModel.Sys;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DrasaRia.DataDAL.Sys
{
    /// <summary>
    /// 收银员数据访问
    /// </summary>
   public class StaffDAL
    {
        //查询收银员
       public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("   SELECT * ");
           strSql.Append(" FROM POS_Staff ");
           // IsDelete=0 is part of the base query, so rows with any other IsDelete value are never
           // returned, and strWhere must start with its own conjunction, e.g. " AND
           // staffCode=@staffCode".
           strSql.Append(" WHERE IsDelete=0  ");
           if (!string.IsNullOrEmpty(strWhere))
           {
               // strWhere is appended verbatim after the delete filter, and its placeholders are
               // bound from parameter.
               strSql.Append(strWhere);
           }
           // The DataSet comes from the shared SQLHelper and can be passed to DataTableToList.
           return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);

       }

       /// <summary>
       /// 对list进行转换数据
       /// </summary>
       /// <param name="dt"></param>
       /// <returns></returns>
       public List<StaffMaster> DataTableToList(DataTable dt)
       {
           // The method returns an empty list, not null, when dt is null or has no rows.
           List<StaffMaster> modelList = new List<StaffMaster>();
           if (dt != null && dt.Rows.Count > 0)
           {
               for (int n = 0; n < dt.Rows.Count; n++)
               {
                   DataRow dr = dt.Rows[n];
                   StaffMaster model = new StaffMaster();
                   // Columns from id through icPass are read without a Columns.Contains check, so
                   // the table must have all of them or the DataRow indexer throws; DBNull leaves
                   // the model's default.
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
                   if (dr["isDelete"] != DBNull.Value)
                   {
                       // isDelete, isSys, minDiscount and openIcPass are parsed to ints by
                       // DataParse.GetInt, while disabled and isQrAuthor stay strings.
                       model.isDelete = DataParse.GetInt(dr["isDelete"].ToString());
                   }

                   if (dr["isSys"] != DBNull.Value)
                   {
                       model.isSys = DataParse.GetInt(dr["isSys"].ToString());
                   }

                   if (dr["staffCode"] != DBNull.Value)
                   {
                       model.staffCode = dr["staffCode"].ToString();
                   }
                   if (dr["staffName"] != DBNull.Value)
                   {
                       model.staffName = dr["staffName"].ToString();
                   }
                   if (dr["staffPwd"] != DBNull.Value)
                   {
                       model.staffPwd = dr["staffPwd"].ToString();
                   }
                   if (dr["telNo"] != DBNull.Value)
                   {
                       model.telNo = dr["telNo"].ToString();
                   }
                   if (dr["cashierCommission"] != DBNull.Value)
                   {
                       model.cashierCommission = dr["cashierCommission"].ToString();
                   }
                   if (dr["disabled"] != DBNull.Value)
                   {
                       model.disabled = dr["disabled"].ToString();
                   }
                   if (dr["minDiscount"] != DBNull.Value)
                   {
                       model.minDiscount = DataParse.GetInt(dr["minDiscount"].ToString());
                   }
                   if (dr["staffTypeNo"] != DBNull.Value)
                   {
                       model.staffTypeNo = dr["staffTypeNo"].ToString();
                   }
                   if (dr["salesDeductRate"] != DBNull.Value)
                   {
                       // The three deduction rates go through DataParse.GetDecimal with a second
                       // argument of 4, while minDiscountValue below uses the one-argument call.
                       model.salesDeductRate = DataParse.GetDecimal(dr["salesDeductRate"].ToString(), 4);
                   }
                   if (dr["rechargeDeductRate"] != DBNull.Value)
                   {
                       model.rechargeDeductRate = DataParse.GetDecimal(dr["rechargeDeductRate"].ToString(), 4);
                   }
                   if (dr["itemTimesDeductRate"] != DBNull.Value)
                   {
                       model.itemTimesDeductRate = DataParse.GetDecimal(dr["itemTimesDeductRate"].ToString(), 4);
                   }
                   if (dr["commonCommission"] != DBNull.Value)
                   {
                       model.commonCommission = dr["commonCommission"].ToString();
                   }
                   if (dr["openIcPass"] != DBNull.Value)
                   {
                       model.openIcPass = DataParse.GetInt(dr["openIcPass"].ToString());
                   }
                   if (dr["icPass"] != DBNull.Value)
                   {
                       model.icPass = dr["icPass"].ToString();
                   }
                   // From here on each column is optional, and a table that lacks it leaves that
                   // model property at its default.
                   if (dt.Columns.Contains("crmXcxOpenId"))
                   {
                       if (dr["crmXcxOpenId"] != DBNull.Value)
                       {
                           model.crmXcxOpenId = dr["crmXcxOpenId"].ToString();
                       }
                   }
                   
                   if (dt.Columns.Contains("minDiscountValue"))
                   {
                       if (dr["minDiscountValue"] != DBNull.Value)
                       {
                           model.minDiscountValue = DataParse.GetDecimal(dr["minDiscountValue"].ToString());
                       }
                   }
                   if (dt.Columns.Contains("qxPass"))
                   {
                       if (dr["qxPass"] != DBNull.Value)
                       {
                           model.qxPass = dr["qxPass"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("isQrAuthor"))
                   {
                       if (dr["isQrAuthor"] != DBNull.Value)
                       {
                           model.isQrAuthor = dr["isQrAuthor"].ToString();
                       }
                   }
                   // icPass was already read unconditionally above, so this guarded read assigns
                   // the same value again when the column is present.
                   if (dt.Columns.Contains("icPass"))
                   {
                       if (dr["icPass"] != DBNull.Value)
                       {
                           model.icPass = dr["icPass"].ToString();
                       }
                   }
                   
                   if (dt.Columns.Contains("define1"))
                   {
                       if (dr["define1"] != DBNull.Value)
                       {
                           model.define1 = dr["define1"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("define2"))
                   {
                       if (dr["define2"] != DBNull.Value)
                       {
                           model.define2 = dr["define2"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("remark"))
                   {
                       if (dr["remark"] != DBNull.Value)
                       {
                           model.remark = dr["remark"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("createTime"))
                   {
                       if (dr["createTime"] != DBNull.Value)
                       {
                           model.createTime = dr["createTime"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("createBy"))
                   {
                       if (dr["createBy"] != DBNull.Value)
                       {
                           model.createBy = dr["createBy"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("updateTime"))
                   {
                       if (dr["updateTime"] != DBNull.Value)
                       {
                           model.updateTime = dr["updateTime"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("salesmanBonusPlanId"))
                   {
                       if (dr["salesmanBonusPlanId"] != DBNull.Value)
                       {
                           model.salesmanBonusPlanId = dr["salesmanBonusPlanId"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("deliverymanBonusPlanId"))
                   {
                       if (dr["deliverymanBonusPlanId"] != DBNull.Value)
                       {
                           model.deliverymanBonusPlanId = dr["deliverymanBonusPlanId"].ToString();
                       }
                   }
                   if (dt.Columns.Contains("staffWarkType"))
                   {
                       if (dr["staffWarkType"] != DBNull.Value)
                       {
                           model.staffWarkType = dr["staffWarkType"].ToString();
                       }
                   }
                   // Unlike ParamDAL.DataTableToList, this method sets no ObjectState on the
                   // models.
                   modelList.Add(model);
               }
           }
           return modelList;
       }

    }
}
