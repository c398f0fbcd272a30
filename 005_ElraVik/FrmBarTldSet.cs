/*
 * The barcode scale dialog fixed to TldTM, so only New/Old PLU types appear.
 */
using DrasaRia.Common;

namespace ElraVik
{
    /// <summary>
    /// 托利多条码秤下载配置(条码秤IP及新版/旧版PLU类型)
    /// </summary>
    public class FrmBarTldSet : FrmBarCcSet
    {
        public FrmBarTldSet() : base(BarCodesCaleType.TldTM)
        {
        }
    }
}
