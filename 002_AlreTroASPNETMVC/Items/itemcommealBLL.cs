/*
 * Reads the child items of a combination item through itemcommeaDAL behind a lazily created
 * singleton. ItemCommeal filters rows by their parent item id and converts the first result table
 * to itemcommealMaster models.
 */
using DrasaRia.DataDAL.Items;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Items;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;


namespace DrasaRia.DataBLL.Items
{
    public class itemcommealBLL
    {
        private static itemcommealBLL instance;
        private readonly itemcommeaDAL dal = new itemcommeaDAL();
        private itemcommealBLL() { }
        public static itemcommealBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new itemcommealBLL();
            }
            return instance;
        }

        /// <summary>
        /// 获得该商品的所有组合子商品
        /// </summary>
        /// <param name="ItemId"></param>
        /// <returns></returns>
        public List<itemcommealMaster> ItemCommeal(string ItemId)
        {
            // The id is bound as a 50-character string parameter and matched against PItemId, not
            // the row's own Id.
            SQLiteParameter[] parameter = new SQLiteParameter[] { new SQLiteParameter("@Id", DbType.String, 50) };
            parameter[0].Value = ItemId;
            DataSet ds = dal.GetList(" AND PItemId=@Id", parameter);
            return dal.DataTableToList(ds.Tables[0]);
        }


    }
}
