/*
 * Declares the handler delegates for the item, sales-item and suspend selection events, along with
 * the child tab enum.
 */
using DrasaRia.Common;
using DrasaRia.ResultModel;

namespace ElraVik
{
    #region Event

    /// <summary>
    /// 选中子Tab有选择处理（产品）
    /// </summary>
    public delegate void SelectItemEventHandler(object sender, SelectItemEventArgs e);

    /// <summary>
    /// 选中子Tab改变数量
    /// </summary>
    public delegate void SelectSalesItemEventHandler(object sender, SelectSalesItemEventArgs e);

    public delegate void SelectSuspendEventHandler(object sender, SelectSuspendEventArgs e);

    #endregion

    public enum ChildTabEnum
    {        
        /// <summary>
        /// Salse is the only member and has value 0, so it is also the default value of any
        /// unassigned ChildTabEnum.
        /// </summary>
        Salse = 0,     //销售(新增销售; 撤消销售,冲正销售)              
    }  
}
