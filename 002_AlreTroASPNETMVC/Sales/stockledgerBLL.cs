/*
 * A shared instance over stockledgerDAL whose Add builds a stock-ledger insert command for the
 * caller to execute. Both the instance field and the constructor are public, so code can create
 * separate instances or replace the shared one.
 */
using DrasaRia.DataDAL.Sales;
using DrasaRia.TData;
using System.Data.SQLite;


namespace DrasaRia.DataBLL.Sales
{
    /// <summary>
    /// 库存流水
    /// </summary>
    public class stockledgerBLL
    {
        public static stockledgerBLL instance;

        readonly stockledgerDAL dal = new stockledgerDAL();

        public stockledgerBLL()
        {
        }

        /// <summary>
        /// 单例模式 stockledgerBLL
        /// </summary>
        public static stockledgerBLL GetInstance()
        {
            if (instance == null)
            {
                // Created only when the public field is still null, so an instance assigned from
                // outside is returned as it is.
                instance = new stockledgerBLL();
            }

            return instance;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public DBSQLCommand Add(DrasaRia.DataModel.Sales.stockledgerMaster model)
        {
            return dal.Add(model);
        }
    }
}
