/*
 * Holds one lazily created shared instance of an otherwise empty class: GetInstance builds it on
 * the first call and returns that same object on every later call.
 */
using System.Windows.Forms;

using DrasaRia.DataBLL;
using DrasaRia.Global;

namespace ElraVik
{
    //数据中转类
    public class DataSwapTrans
    {
        private static DataSwapTrans Instance;//工厂
        public static DataSwapTrans GetInstance()//工厂单例设计  
        {
            if (Instance == null)
            {
                //初始化模式工厂
                Instance = new DataSwapTrans();
            }

            return Instance;
        }
    }
}
