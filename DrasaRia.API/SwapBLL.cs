/*
 * Business-layer entry point: the pending-row count is forwarded to DataSwap, and removal of the
 * local pos_user record to StoreDAL.
 */
using DrasaRia.DataDAL;
using DrasaRia.API;

namespace DrasaRia.DataBLL
{
    /// <summary>
    /// 数据交换
    /// </summary>
    public class SwapBLL
    {
        private static readonly SwapBLL instance = new SwapBLL();

        public static SwapBLL GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 表中待上传(isUpload=0)的记录数
        /// </summary>
        public static int GetWaitingDataRowsCount(string tableName)
        {
            return DataSwap.GetWaitingRowsCount(tableName);
        }

        /// <summary>
        /// 删除本地中心库中的posuser信息
        /// </summary>
        public void DelPosUser()
        {
            new StoreDAL().DelPosUser();
        }
    }
}
