/*
 * Reads product categories through CategoryDAL behind a lazily created singleton. GetModelByRoot
 * asks for top-level categories, those whose parent id is '0', in SortNo order. GetModelList turns
 * the first table of the DAL's DataSet into CategoryMaster models.
 */
using System.Collections.Generic;
using System.Data;
using DrasaRia.DataDAL.Items;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Items;
using System.Data.SQLite;



namespace DrasaRia.DataBLL.Items
{
    /// <summary>
    /// 商品类别 业务逻辑BLL
    /// </summary>
    public class CategoryBLL
    {
        private static CategoryBLL instance;

        private readonly CategoryDAL dal = new CategoryDAL();
        private CategoryBLL()
        { }

        public static CategoryBLL getInstance() 
        {
            if (instance == null)
            {
                instance = new CategoryBLL();
            }
            return instance;
        }
     
        #region 
        public List<CategoryMaster> GetModelByRoot()
        {
            // The fragment starts with AND and ends with the ORDER BY clause. It uses only
            // literals, so a null parameter array is passed.
            string strWhere = " AND pCateId='0'  ";
            strWhere += " Order by SortNo ";
            return GetModelList(strWhere, null);
        }


      

        #endregion

        #region 父类；判断类别结构
        /// <summary>
        /// 2015-05-16 增加的 --类别
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<CategoryMaster> GetModelList(string strWhere, SQLiteParameter[] parameter)
        {
            // Only Tables[0] of the returned DataSet is converted.
            DataSet ds = dal.GetList(strWhere, parameter);
            return dal.DataTableToList(ds.Tables[0]);
        }
        #endregion


    }
}
