using DrasaRia.DataModel.Items;
using Drasaria.DataModel.Sales;
using ElraVik.UCControl;
using System;

namespace ElraVik
{
    /// <summary>
    /// 选择商品事件参数类
    /// </summary>
    public class SelectSalesItemEventArgs : EventArgs
    {
        /// <summary>
        /// 销售商品信息
        /// </summary>
        public SalesDetailMaster SalesItem { get; set; }
        /// <summary>
        /// UC销售商品信息
        /// </summary>
        public UCSalesRow UCSalesRow { get; set; }
    }
}
