/*
 * Prints either a sales slip or a shift-handover summary through a Grid++Report template as soon
 * as the form is constructed. Each constructor stores its record and the template name in
 * properties. It then runs the matching print method on a separate STA thread and waits for it
 * with Join, so the caller stays blocked until printing returns. The print methods load the
 * template into the shared Report field and attach event handlers. Those handlers pass Report and
 * the stored record to Utility, which fills the header parameters and, for sales, the detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using gregn6Lib;
using System.Threading;
using Drasaria.DataModel.Sales;
using System.Data;
using DrasaRia.TLog;
namespace GridReport
{
    public partial class FrmCommonPrint : Form
    {
        /// <summary>
        /// Shared by the print methods and the event handlers. Each print run replaces it with a
        /// new report object before attaching handlers.
        /// </summary>
        gregn6Lib.GridppReport Report;


        public Drasaria.DataModel.Sales.SalesHMaster saleh { get; set; }

        public List<Drasaria.DataModel.Sales.SalesDetailMaster> ListItem { get; set; }

        public DrasaRia.DataModel.Pays.HandoverHMaster HandOverMaster { get; set; }
        

        public string FileNames { get; set; }

        public string UnitLists { get; set; }

        private DataTable dataT = new DataTable();

         /// <summary>
         /// FileName is the template file name without its extension. It is looked up in the folder
         /// returned by Utility.GetReportTemplatePath.
         /// </summary>
         public FrmCommonPrint(Drasaria.DataModel.Sales.SalesHMaster pfsale  , string FileName = "SalesPrintReportPOS58")
        {
            // A null sale returns before InitializeComponent runs, so nothing is printed and
            // nothing is logged.
            if(pfsale==null)
            {
                return;
            }
            InitializeComponent();
            try
            {
                //订单信息
                this.saleh = pfsale;

                FileNames = FileName;

                Thread threadPreview = new Thread(new ThreadStart(Print));//为无返回值的方法创建线程实例
                // The report is a COM object, so the printing thread is put in a single-threaded
                // apartment before Start.
                threadPreview.SetApartmentState(System.Threading.ApartmentState.STA);
                threadPreview.IsBackground = true;
                threadPreview.Start();//开始执行线程上的预览功能，即执行Print方法
                // Join holds the constructor until Print returns. Errors raised inside Print are
                // caught and logged there, not by the catch below.
                threadPreview.Join();
            }
            catch (Exception excp)
            {
                Log.SaveLogByError(string.Format("打印错误 瑞浪销售单报表打印FrmCommonPrint：{0}.", excp.Message));
            }
        }

        public void Print()
        {
            try
            {
                Report = new GridppReport();
                // The template path is the lower-cased startup folder, then GridReport, then
                // FileNames, then .grf.
                Report.LoadFromFile(Utility.GetReportTemplatePath() + FileNames + ".grf");
                Report.Initialize += SalesReportInitialize;
                Report.FetchRecord += SalesReportFetchRecord;
                // Handlers are attached before Print(false), so Initialize fills the header
                // parameters and FetchRecord loads the detail rows during this call.
                Report.Print(false);
            }
            catch (Exception excp)
            {
                Log.SaveLogByError(string.Format("打印错误 瑞浪销售单报表打印Print：{0}.", excp.Message));
            }
        }

        public void SalesReportFetchRecord()
        {
            Utility.SalesReportFetchRecord(this.Report, this.saleh);
        }

        public void SalesReportInitialize()
        {
            Utility.SalesReportInitialize(this.Report, this.saleh);
        }

        public FrmCommonPrint(DrasaRia.DataModel.Pays.HandoverHMaster HandOver, string FileName = "HandOverReport")
        {
            if (HandOver == null)
            {
                return;
            }
            InitializeComponent();
            try
            {
                //订单信息
                this.HandOverMaster = HandOver;

                FileNames = FileName;

                Thread threadPreview = new Thread(new ThreadStart(HandOverPrint));//为无返回值的方法创建线程实例
                threadPreview.SetApartmentState(System.Threading.ApartmentState.STA);
                threadPreview.IsBackground = true;
                threadPreview.Start();//开始执行线程上的预览功能，即执行Print方法
                threadPreview.Join();
            }
            catch (Exception excp)
            {
                Log.SaveLogByError(string.Format("打印错误 交班报表打印FrmCommonPrint：{0}.", excp.Message));
            }
        }

        public void HandOverPrint()
        {
            try
            {
                Report = new GridppReport();
                Report.LoadFromFile(Utility.GetReportTemplatePath() + FileNames + ".grf");
                // Only Initialize is handled here, so a handover report gets parameters from this
                // code but no detail rows.
                Report.Initialize += HandOverReportInitialize;
                Report.Print(false);
            }
            catch (Exception excp)
            {
                Log.SaveLogByError(string.Format("打印错误 交班报表打印HandOverPrint：{0}.", excp.Message));
            }
        }

        public void HandOverReportInitialize()
        {
            Utility.HandOverReportInitialize(this.Report, this.HandOverMaster);
        }  
    }
}
