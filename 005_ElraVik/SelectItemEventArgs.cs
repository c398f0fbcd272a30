using DrasaRia.DataModel.Items;
using ElraVik.UCControl;
using System;

namespace ElraVik
{
    /// <summary>
    /// 选择商品事件参数类
    /// </summary>
    public class SelectItemEventArgs : EventArgs
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public ItemSkuMaster Item { get; set; }
        /// <summary>
        /// UC商品
        /// </summary>
        public UCItem UCItem { get; set; }
    }
}
