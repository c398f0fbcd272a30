/*
 * Edits the list of barcode scales (IP, display name, PLU type) for one scale type and keeps it as
 * JSON in a per-type file under the BarCode folder. The constructor builds the PLU type choices
 * for that type. LoadData then fills lstBar from the file, takes a separate PluTypeList snapshot
 * and binds the list box. Add, modify and delete change only lstBar. Save writes lstBar to disk
 * and replaces PluTypeList, while Cancel leaves the snapshot taken on opening.
 */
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

        /// <summary>
        /// Set once by the constructor; it decides both the PLU type choices and the file name.
        /// </summary>
        private readonly BarCodesCaleType caleType;

        /// <summary>
        ///     编辑中的条码秤列表
        /// </summary>
        private readonly List<BarCodeSetData> lstBar = new List<BarCodeSetData>();

        private Label lblIP;
        private Label lblName;
        private Label lblPluType;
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
            string[] brands = { "大华", "顶尖", "寺冈", "托利多", "爱宝", "容大", "太航" };
            int index = (int)caleType;
            // The enum value indexes the brand names, e.g. value 3 gives 托利多条码秤下载配置; a value
            // outside 0..6 leaves the title without a brand.
            Text = (index >= 0 && index < brands.Length ? brands[index] : "") + "条码秤下载配置";
            cmbPluType.DataSource = GetPluTypes();
            cmbPluType.DisplayMember = "value";
            cmbPluType.ValueMember = "key";
            LoadData();
        }

        #region 数据

        /// <summary>
        /// 条码秤的PLU类型(大华:DHSell PluType 1/2/3;托利多:新版/旧版)
        /// </summary>
        private List<DictionaryEntry> GetPluTypes()
        {
            var types = new List<DictionaryEntry>();
            // The keys become PLUType on each entry: 1/2/3 for DHTM_A, New/Old for TldTM, and 0
            // for every other type.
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
            // For TldTM this yields BarCode\TldTM_IPelecPLUType.ini, since the enum formats as its
            // member name.
            get { return strDicBarCode + "\\" + caleType + "_IPelecPLUType.ini"; }
        }

        private void LoadData()
        {
            // A missing file leaves the list empty; a read or parse failure is only logged, and
            // the form opens with an empty list.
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
            // The JSON round trip gives PluTypeList its own item objects, so in-place edits by
            // btnAddClick don't reach the list returned after Cancel.
            PluTypeList = new JsonFile<List<BarCodeSetData>>().GetInstanceByStr(new JsonFile<List<BarCodeSetData>>().GetJsonString(lstBar)) ?? new List<BarCodeSetData>();
            BindList();
        }

        private void BindList()
        {
            lbBar.Items.Clear();
            // Items are added in lstBar order, so a list box index is also an lstBar index, which
            // selection and delete rely on.
            lstBar.ForEach(p => lbBar.Items.Add(p.IP + "：" + p.IPName + "  " + p.PLUTypeName));
        }
        #endregion

        #region 按钮事件

        private void lbBarSelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the -1 index raised when BindList clears the items.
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
            // Requires four dotted parts as well as an IPv4 parse, so shorthand such as 192.168.1
            // is rejected even though TryParse would accept it.
            if (ip.Split('.').Length != 4 || !IPAddress.TryParse(ip, out address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                DrasaRiaMessageBox.ShowMsg("请输入正确的条码秤IP地址.", "条码秤设置");
                txtIP.Focus();
                return;
            }
            string name = string.IsNullOrEmpty(txtName.Text.Trim()) ? ip : txtName.Text.Trim();
            // IP is the key: an existing entry with the same IP is updated in place, otherwise a
            // new one is appended.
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
                // Uses Encoding.Default, matching LoadData's read of the same file.
                File.WriteAllBytes(IniFileName, Encoding.Default.GetBytes(new JsonFile<List<BarCodeSetData>>().GetJsonString(lstBar)));
                // A shallow copy: it shares the entry objects with lstBar.
                PluTypeList = new List<BarCodeSetData>(lstBar);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and PluTypeList keeps its previous value.
                Log.SaveLogByError("保存条码秤配置失败:" + ex.Message);
                DrasaRiaMessageBox.ShowMsg("保存失败:" + ex.Message, "条码秤设置");
            }
        }

        private void btnCancelClick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblIP = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPluType = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmbPluType = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.lbBar = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(20, 23);
            this.lblIP.Name = "lblIP";
            this.lblIP.TabIndex = 0;
            this.lblIP.Text = "条码秤IP";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(290, 23);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 1;
            this.lblName.Text = "名称";
            // 
            // lblPluType
            // 
            this.lblPluType.AutoSize = true;
            this.lblPluType.Location = new System.Drawing.Point(20, 63);
            this.lblPluType.Name = "lblPluType";
            this.lblPluType.TabIndex = 2;
            this.lblPluType.Text = "PLU类型";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(110, 20);
            this.txtIP.MaxLength = 15;
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(160, 26);
            this.txtIP.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(340, 20);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 26);
            this.txtName.TabIndex = 4;
            // 
            // cmbPluType
            // 
            this.cmbPluType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPluType.Location = new System.Drawing.Point(110, 60);
            this.cmbPluType.Name = "cmbPluType";
            this.cmbPluType.Size = new System.Drawing.Size(220, 26);
            this.cmbPluType.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(340, 58);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 32);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加/修改";
            this.btnAdd.Click += new System.EventHandler(this.btnAddClick);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(450, 58);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDelClick);
            // 
            // lbBar
            // 
            this.lbBar.IntegralHeight = false;
            this.lbBar.Location = new System.Drawing.Point(20, 100);
            this.lbBar.Name = "lbBar";
            this.lbBar.Size = new System.Drawing.Size(520, 230);
            this.lbBar.TabIndex = 8;
            this.lbBar.SelectedIndexChanged += new System.EventHandler(this.lbBarSelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSaveClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(440, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancelClick);
            // 
            // FrmBarCcSet
            // 
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPluType);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmbPluType);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.lbBar);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBarCcSet";
            this.Text = "条码秤下载配置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
