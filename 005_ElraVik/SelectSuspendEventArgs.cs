using DrasaRia.DataModel.Sales;
using System;

namespace ElraVik
{
    /// <summary>
    /// 选择商品事件参数类
    /// </summary>
    public class SelectSuspendEventArgs : EventArgs
    {
        /// <summary>
        /// 选择挂起
        /// </summary>
        public SuspendMaster Sales { get; set; }
        /// <summary>
        /// UC挂起明细
        /// </summary>
        public UCSuspend UCsuspend { get; set; }
    }
}
