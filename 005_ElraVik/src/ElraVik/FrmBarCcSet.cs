using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik
{
    /// <summary>
    /// 条码秤下载配置:条码秤IP、名称及PLU类型,保存到BarCode\{条码秤类型}_IPelecPLUType.ini(JSON)
    /// </summary>
    public class FrmBarCcSet : Form
    {
        #region 私有变量

        /// <summary>
        ///     条码秤文件存放路径(与FrmBarCodeSet一致).
        /// </summary>
        private readonly string strDicBarCode = Application.StartupPath + "\\BarCode";

        private readonly BarCodesCaleType caleType;

        /// <summary>
        ///     编辑中的条码秤列表
        /// </summary>
        private readonly List<BarCodeSetData> lstBar = new List<BarCodeSetData>();

        private ListBox lbBar;
        private TextBox txtIP;
        private TextBox txtName;
        private ComboBox cmbPluType;
        private Button btnAdd;
        private Button btnDel;
        private Button btnSave;
        private Button btnCancel;
        #endregion

        /// <summary>
        /// 条码秤列表:保存后为新列表,未保存为打开时的列表
        /// </summary>
        public List<BarCodeSetData> PluTypeList { get; private set; }

        public FrmBarCcSet(BarCodesCaleType type)
        {
            caleType = type;
            InitializeComponent();
            LoadData();
        }

        #region 数据

        /// <summary>
        /// 条码秤的PLU类型(大华:DHSell PluType 1/2/3;托利多:新版/旧版)
        /// </summary>
        private List<DictionaryEntry> GetPluTypes()
        {
            var types = new List<DictionaryEntry>();
            switch (caleType)
            {
                case BarCodesCaleType.DHTM_A:
                    types.Add(new DictionaryEntry("1", "TMBZ_5位单价条码秤PLU"));
                    types.Add(new DictionaryEntry("2", "TMBZ_6位单价条码秤PLU"));
                    types.Add(new DictionaryEntry("3", "TMA_07年新版条码秤PLU"));
                    break;
                case BarCodesCaleType.TldTM:
                    types.Add(new DictionaryEntry(NewAndOldType.New.ToString(), "新版托利多条码秤"));
                    types.Add(new DictionaryEntry("Old", "旧版托利多条码秤"));
                    break;
                default:
                    types.Add(new DictionaryEntry("0", "标准PLU"));
                    break;
            }
            return types;
        }

        private string IniFileName
        {
            get { return strDicBarCode + "\\" + caleType + "_IPelecPLUType.ini"; }
        }

        private void LoadData()
        {
            if (File.Exists(IniFileName))
            {
                try
                {
                    var data = File.ReadAllText(IniFileName, Encoding.Default);
                    lstBar.AddRange(new JsonFile<List<BarCodeSetData>>().GetInstanceByStr(data) ?? new List<BarCodeSetData>());
                }
                catch (Exception ex)
                {
                    Log.SaveLogByError("读取条码秤配置失败:" + ex.Message);
                }
            }
            PluTypeList = new List<BarCodeSetData>(lstBar);
            BindList();
        }

        private void BindList()
        {
            lbBar.Items.Clear();
            lstBar.ForEach(p => lbBar.Items.Add(p.IP + "：" + p.IPName + "  " + p.PLUTypeName));
        }
        #endregion

        #region 按钮事件

        private void lbBarSelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbBar.SelectedIndex < 0) return;
            BarCodeSetData item = lstBar[lbBar.SelectedIndex];
            txtIP.Text = item.IP;
            txtName.Text = item.IPName;
            cmbPluType.SelectedValue = item.PLUType ?? "";
        }

        /// <summary>
        /// 添加/修改(同一IP为修改)
        /// </summary>
        private void btnAddClick(object sender, EventArgs e)
        {
            string ip = txtIP.Text.Trim();
            IPAddress address;
            if (ip.Split('.').Length != 4 || !IPAddress.TryParse(ip, out address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                DrasaRiaMessageBox.ShowMsg("请输入正确的条码秤IP地址.", "条码秤设置");
                txtIP.Focus();
                return;
            }
            string name = string.IsNullOrEmpty(txtName.Text.Trim()) ? ip : txtName.Text.Trim();
            BarCodeSetData item = lstBar.Find(p => p.IP == ip);
            if (item == null)
            {
                item = new BarCodeSetData { IP = ip };
                lstBar.Add(item);
            }
            var type = (DictionaryEntry)cmbPluType.SelectedItem;
            item.IPName = name;
            item.PLUType = type.Key.ToString();
            item.PLUTypeName = type.Value.ToString();
            item.IPAndName = ip + "：" + name;
            BindList();
            txtIP.Text = txtName.Text = "";
        }

        private void btnDelClick(object sender, EventArgs e)
        {
            if (lbBar.SelectedIndex < 0)
            {
                DrasaRiaMessageBox.ShowMsg("请先选择要删除的条码秤.", "条码秤设置");
                return;
            }
            lstBar.RemoveAt(lbBar.SelectedIndex);
            BindList();
        }

        private void btnSaveClick(object sender, EventArgs e)
        {
            try
            {
                Directory.CreateDirectory(strDicBarCode);
                File.WriteAllBytes(IniFileName, Encoding.Default.GetBytes(new JsonFile<List<BarCodeSetData>>().GetJsonString(lstBar)));
                PluTypeList = new List<BarCodeSetData>(lstBar);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.SaveLogByError("保存条码秤配置失败:" + ex.Message);
                DrasaRiaMessageBox.ShowMsg("保存失败:" + ex.Message, "条码秤设置");
            }
        }
        #endregion

        private void InitializeComponent()
        {
            string[] brands = { "大华", "顶尖", "寺冈", "托利多", "爱宝", "容大", "太航" };
            int index = (int)caleType;
            Font font = new Font("微软雅黑", 10.5F);
            Label Lbl(string text, int x, int y)
            {
                var lbl = new Label { Text = text, AutoSize = true, Location = new Point(x, y + 3) };
                Controls.Add(lbl);
                return lbl;
            }
            Button Btn(string text, int x, int y, EventHandler click)
            {
                var btn = new Button { Text = text, Location = new Point(x, y), Size = new Size(100, 32) };
                btn.Click += click;
                Controls.Add(btn);
                return btn;
            }

            SuspendLayout();
            Font = font;
            Text = (index >= 0 && index < brands.Length ? brands[index] : "") + "条码秤下载配置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            BackColor = Color.White;
            ClientSize = new Size(560, 400);

            Lbl("条码秤IP", 20, 20);
            txtIP = new TextBox { Location = new Point(110, 20), Size = new Size(160, 26), MaxLength = 15 };
            Lbl("名称", 290, 20);
            txtName = new TextBox { Location = new Point(340, 20), Size = new Size(200, 26), MaxLength = 30 };
            Lbl("PLU类型", 20, 60);
            cmbPluType = new ComboBox { Location = new Point(110, 60), Size = new Size(220, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.AddRange(new Control[] { txtIP, txtName, cmbPluType });
            btnAdd = Btn("添加/修改", 340, 58, btnAddClick);
            btnDel = Btn("删除", 450, 58, btnDelClick);
            lbBar = new ListBox { Location = new Point(20, 100), Size = new Size(520, 230), IntegralHeight = false };
            lbBar.SelectedIndexChanged += lbBarSelectedIndexChanged;
            Controls.Add(lbBar);
            btnSave = Btn("保存", 330, 350, btnSaveClick);
            btnCancel = Btn("取消", 440, 350, (s, e) => Close());
            CancelButton = btnCancel;

            cmbPluType.DataSource = GetPluTypes();
            cmbPluType.DisplayMember = "value";
            cmbPluType.ValueMember = "key";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
