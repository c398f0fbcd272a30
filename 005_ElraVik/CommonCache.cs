/*
 * Reloads the item SKU list from the item business layer into the global configuration's item
 * cache.
 */
using DrasaRia.Global;

namespace ElraVik
{
    /// <summary>
    /// 公共缓存类
    /// </summary>
    public class CommonCache
    {
        /// <summary>
        /// 刷新缓存
        /// </summary>
        public static void RefreshCache()
        {
            SysConfig.GetInstance().G_LstItemCache = DrasaRia.DataBLL.Items.ItemSkuBLL.GetInstance().GetItemSkuList();
        }
    }
}
