/*
 * Groups form helpers: forcing a window's scroll bar state through Win32, finding child controls
 * by name and type, and turning scale readings into a sales quantity. Readings sit as strings in
 * LstWeight on the shared singleton, and this code reads and trims them but never adds any.
 * ReturnWeight checks that there are enough readings for the configured scale brand and calls
 * CalcWeight. CalcWeight waits for the readings to agree, applies the scale coefficient and
 * rounding, and subtracts weight already on the ticket. ReturnWeight then stores the result on the
 * sales line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DrasaRia.Global;
using DrasaRia.Common;
using DrasaRia.DataModel.Sys;
using System.Windows.Forms;
using ElraVik.UCControl;
using DrasaRia.TData;
using DrasaRia.ResultModel;
using DrasaRia.TLog;
using DrasaRia.API;
using GridReport;
using DrasaRia.TControl;
using ElraVik.Controls;
using System.Threading;
using DrasaRia.Pay;
using DrasaRia.DataBLL.MemberShip;
using ElraVik.Cache;
using DrasaRia.DataModel.Items;
using DrasaRia.Common.CommonClone;
using Drasaria.DataModel.Sales;

namespace ElraVik
{
    public class CommonFormSet
    {
        /// <summary>
        /// Win32 ShowScrollBar: bar selects which bar of window hWnd is affected, and a nonzero
        /// show displays it while zero hides it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowScrollBar(IntPtr hWnd, int bar, int show);
        /// <summary>
        /// A subclassed window that re-applies one fixed scroll bar state on every message, before
        /// the default handling, so the state holds even if the control later changes its own bars.
        /// </summary>
        public class ScrollBar : NativeWindow
        {
            int m_Horz;
            int m_Show;

            public ScrollBar(int p_Horz, int p_Show)
            {
                m_Horz = p_Horz;
                m_Show = p_Show;
            }

            protected override void WndProc(ref Message m_Msg)
            {
                ShowScrollBar(m_Msg.HWnd, m_Horz, m_Show);
                // Default handling must still run, or the control stops processing its messages.
                base.WndProc(ref m_Msg);
            }
        }

        /// <summary>
        /// Created on the first GetInstance call without locking, and all callers share it and its
        /// weight list.
        /// </summary>
        private static CommonFormSet instance = null;

        /// <summary>
        /// Readings are kept oldest first: GetLastWeight removes index 0 and returns the last
        /// entry, and CalcWeight compares entries as strings.
        /// </summary>
        public List<string > LstWeight { get; set; } = new List<string>();

        public static CommonFormSet GetInstance()
        {
            if (instance == null)
            {
                instance = new CommonFormSet();
            }
            return instance;
        }

        /// <summary>
        /// Each call attaches a new ScrollBar subclass to the handle, so the given state is
        /// re-applied on every later message to that window.
        /// </summary>
        public static void SetScrollBar(IntPtr p_ControlHandle, int p_Horz, int p_Show)
        {
            ScrollBar sB = new ScrollBar(p_Horz, p_Show);
            sB.AssignHandle(p_ControlHandle);
        }

        /// <summary>
        /// 查找控件
        /// </summary>
        /// <typeparam name="T">
        /// 控件类型
        /// </typeparam>
        /// <param name="parentControl">
        /// 父控件
        /// </param>
        /// <param name="findCtrlName">
        /// 控件名
        /// </param>
        /// <returns></returns>
        public static T FindControl<T>(Control parentControl, string findCtrlName) where T : Control
        {
            bool result;
            Control ctrl = null;
            // An empty name or a null parent skips the search, so the method returns null.
            if (!string.IsNullOrEmpty(findCtrlName) && parentControl != null)
            {
                // Passing true searches all nested children, and when names are duplicated the
                // first control Find returns is used.
                Control[] lstControls = parentControl.Controls.Find(findCtrlName, true);
                if (lstControls != null && lstControls.Length > 0)
                {
                    ctrl = lstControls[0];
                }
            }
            // Returns null when the found control is not a T, and the success flag is dropped.
            return Cast<T>(ctrl, out result);
        }

        /// <summary>
        /// 转化类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="control">控件</param>
        /// <param name="result">转化结果</param>
        /// <returns></returns>
        public static T Cast<T>(Control control, out bool result) where T : Control
        {
            result = false;
            T t = null;
            if (control != null)
            {
                // A null control or one of another type gives null and false, and after the is
                // check the as conversion cannot fail.
                if (control is T)
                {
                    try
                    {
                        t = control as T;
                        result = true;
                    }
                    catch
                    {
                    }
                }
            }
            return t;
        }


        /// <summary>
        /// Returns the newest reading, or "0.000" when the list is empty, and drops at most one old
        /// entry per call. Example for a brand outside the four listed: 6 readings drop the first
        /// and return the sixth, while 3 readings are all kept.
        /// </summary>
        public string GetLastWeight()
        {
            string strWeight = "0.000";
            int count = LstWeight.Count;
            if (count > 0)
            {
                // These four brands drop the oldest entry from two readings up, while other brands
                // drop one only from five readings up.
                if (SysConfig.GetInstance().G_hardwareConfig.BrandType == ComEnumType.ElecBrandType.IX13
                    || SysConfig.GetInstance().G_hardwareConfig.BrandType == ComEnumType.ElecBrandType.XINGYE
                     || SysConfig.GetInstance().G_hardwareConfig.BrandType == ComEnumType.ElecBrandType.JADAN
                      || SysConfig.GetInstance().G_hardwareConfig.BrandType == ComEnumType.ElecBrandType.VOGORA)
                {
                    if (count >= 2)
                    {
                        LstWeight.RemoveAt(0);
                    }
                }
                else if (count >= 5)
                {
                    LstWeight.RemoveAt(0);
                }
                strWeight = LstWeight.Last();
            }
            return strWeight;
        }
    

    /// <summary>
    /// The four listed brands need at least two readings and other brands at least four. With
    /// fewer, salesQty is set to 0.000 without calling CalcWeight. type is passed through to
    /// CalcWeight, where type[0] picks the wait mode and whether the zero-weight message appears.
    /// </summary>
    public static void ReturnWeight(SalesDetailMaster objDetail, List<SalesDetailMaster> lstSales, bool changeQty, decimal totalWeight, params int[] type)
    {
        List<string> weightList = CommonFormSet.GetInstance().LstWeight;
        ComEnumType.ElecBrandType elecBrandType = SysConfig.GetInstance().G_hardwareConfig.BrandType;
        decimal salesQty = 0.000M;
        int weightListCount = weightList.Count;
        if (weightListCount > 0)
        {
            if (elecBrandType == ComEnumType.ElecBrandType.IX13
                    || elecBrandType == ComEnumType.ElecBrandType.XINGYE
                     || elecBrandType == ComEnumType.ElecBrandType.JADAN
                      || elecBrandType == ComEnumType.ElecBrandType.VOGORA)
            {
                if (weightListCount >= 2)
                {
                    salesQty = CalcWeight(objDetail, lstSales, changeQty, totalWeight, type);
                }
            }
            else if (weightListCount >= 4)
            {
                salesQty = CalcWeight(objDetail, lstSales, changeQty, totalWeight, type);
            }
        }
        objDetail.salesQty = salesQty;
    }

    /// <summary>
    /// Differing readings mean the scale has not settled, so the code polls until all entries are
    /// equal and takes that value, or 0.000 if the list empties. When type[0] is 3, polling runs on
    /// the calling thread with an 8-second limit. Otherwise the same loop runs inside a modal
    /// FrmWaiting dialog.
    /// </summary>
    private static decimal CalcWeight(SalesDetailMaster objDetail, List<SalesDetailMaster> lstSales, bool changeQty, decimal totalWeight, params int[] type)
    {
        string strWeight = "0.000";
        List<string> weightList = CommonFormSet.GetInstance().LstWeight;
        HardwareSettingMaster objHardWareSetting = SysConfig.GetInstance().G_hardwareConfig;
        int qtyNumber = SysConfig.GetInstance().G_BaseParamConfig.QtyNumber;
        FrmWaiting frmWaiting = null;
        if (weightList.Distinct().Count() > 1)
        {
            bool overFlag = true;
            if (type.Length > 0)
            {
                if (type[0] == 3)
                {
                    DateTime deadline = DateTime.Now.AddSeconds(8);
                    while (overFlag)
                    {
                        if (DateTime.Now > deadline)
                        {
                            overFlag = false;
                            strWeight = "0.000";
                            break;
                        }
                        // Polls a deep copy, so Distinct and the indexing read one consistent
                        // snapshot of the shared list.
                        List<string> copyWeights = ObjClone<List<string>>.DeepClone(CommonFormSet.GetInstance().LstWeight);
                        if (copyWeights != null && copyWeights.Count > 0)
                        {
                            if (copyWeights.Distinct().Count() == 1)
                            {
                                overFlag = false;
                                strWeight = copyWeights[copyWeights.Count - 1];
                            }
                        }
                        else
                        {
                            overFlag = false;
                            strWeight = "0.000";
                        }
                    }
                }
                else
                {
                    // The lambda captures overFlag and strWeight, so the value it finds is visible
                    // here once ShowDialog returns and the dialog has closed.
                    frmWaiting = new FrmWaiting((sender, arg) =>
                    {
                        while (overFlag)
                        {
                            List<string> copyWeights = ObjClone<List<string>>.DeepClone(CommonFormSet.GetInstance().LstWeight);
                            if (copyWeights != null && copyWeights.Count > 0)
                            {
                                if (copyWeights.Distinct().Count() == 1)
                                {
                                    overFlag = false;
                                    strWeight = copyWeights[copyWeights.Count - 1];
                                }
                            }
                            else
                            {
                                overFlag = false;
                                strWeight = "0.000";
                            }
                        }
                    }, 8, "正在取重,请稍后...", false, true);
                    frmWaiting.StartPosition = FormStartPosition.CenterScreen;
                    frmWaiting.ShowDialog();
                }
            }
            else
            {
                frmWaiting = new FrmWaiting((sender, arg) =>
                {
                    while (overFlag)
                    {
                        List<string> copyWeights = ObjClone<List<string>>.DeepClone(CommonFormSet.GetInstance().LstWeight);
                        if (copyWeights != null && copyWeights.Count > 0)
                        {
                            if (copyWeights.Distinct().Count() == 1)
                            {
                                overFlag = false;
                                strWeight = copyWeights[copyWeights.Count - 1];
                            }
                        }
                        else
                        {
                            overFlag = false;
                            strWeight = "0.000";
                        }
                    }
                }, 8, "正在取重,请稍后...", false, true);
                frmWaiting.StartPosition = FormStartPosition.CenterScreen;
                frmWaiting.ShowDialog();
            }
        }
        else
        {
            strWeight = CommonFormSet.GetInstance().GetLastWeight();
        }
        // Only the dialog paths create frmWaiting; its timer is disposed before the form, and
        // collection is then forced twice.
        if (frmWaiting != null)
        {
            frmWaiting._Timer.Dispose();
            frmWaiting._Timer = null;
            frmWaiting.Dispose();
            frmWaiting = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Thread.Sleep(10);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        decimal salesQty = 0.000M;
        // An unparseable string leaves zero, which then falls into the non-positive check below.
        decimal.TryParse(strWeight, out salesQty);
        decimal ttlWeight = 0.000M;
        // With accumulation on, weight already on the ticket is subtracted: the caller's
        // totalWeight when changeQty is set, and otherwise the weighed lines of lstSales.
        if (objHardWareSetting.Accum == ComEnumType.ElecAccum.YES)
        {
            if (changeQty)
            {
                ttlWeight = totalWeight;
            }
            else
            {
                ttlWeight = GetSalesTtlWeight(lstSales);
            }
        }
        // Applies the coefficient, truncates to thousandths, then rounds to QtyNumber places.
        // Example: with a reading of 1.2345, coefficient 1 and QtyNumber 2, 1234.5 truncates to
        // 1234, times 0.001 gives 1.234, and rounding gives 1.23.
        salesQty = Math.Round(Math.Truncate(objHardWareSetting.LinkElecScaleXS * salesQty * 1000)
            * 0.001M, qtyNumber);
        salesQty = salesQty - ttlWeight;
        // A zero or negative result becomes 0.000. The message is skipped when type[0] is 1 or 3
        // and shown otherwise, including when no type is passed.
        if (salesQty <= 0.000M)
        {
            if (type.Length > 0)
            {
                if (type[0] != 1 && type[0] != 3)
                {
                    DrasaRiaMessageBox.ShowMsg("商品重量不允许等于或者小于零.", "商品取重");
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("商品重量不允许等于或者小于零.", "商品取重");
            }
            salesQty = 0.000M;
        }
        return salesQty;
    }
    /// <summary>
    /// Sums salesQty of lines whose measureFlag is "Z", giving zero for a null or empty list. A
    /// negative sum is made positive, so CalcWeight still subtracts it from the reading.
    /// </summary>
    private static decimal GetSalesTtlWeight(List<SalesDetailMaster> lstSales)
    {
        decimal ttlWeight = 0.000M;
        if (lstSales != null && lstSales.Count > 0)
        {
            lstSales.ForEach(p =>
            {
                if (p.measureFlag.Equals("Z"))
                {
                    ttlWeight = ttlWeight + p.salesQty;
                }
            });
        }
        if (ttlWeight < 0.000M)
        {
            ttlWeight = -ttlWeight;
        }
        return ttlWeight;
    }

}
}
