/*
 * Bundles one sale for hand-off: a header object, lists of detail and payment lines, and table,
 * store, pay and source-file context, all as plain settable properties with no logic. The lists
 * are never created here, so they stay null until a caller assigns them.
 */
using System.Collections.Generic;

namespace DrasaRia.DataModel.Pays
{
    /// <summary>
    /// 销售
    /// </summary>
    public class SalesCommonMaster
    {
        /// <summary>
        /// Nullable, so an unset row number reads null rather than 0.
        /// </summary>
        public int? LineNo { get; set; }

        public string CreatedTime { get; set; }
        /// <summary>
        /// 读取的文件名
        /// </summary>
        public string FileName { get; set; }

        public string PayCode { get; set; }

        public decimal PayAmt { get; set; }

        /// <summary>
        /// 预单
        /// </summary>
        public string tableName { get; set; }
        /// <summary>
        /// 预单
        /// </summary>
        public string TableSalesNo { get; set; }

        public string tableId { get; set; }
        public string Remark { get; set; }

        public Drasaria.DataModel.Sales.SalesHMaster objSalesH { get; set; }

        public List<Drasaria.DataModel.Sales.SalesDetailMaster> lstSalesDetail { get; set; }
        public List<SalesPayMaster> lstSalesPay { get; set; }
        public string storeId { get; set; }
        public string storeName { get; set; }

    }
}
