using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.DataModel;
using DrasaRia.TControl;
using DrasaRia.DataBLL;
using Newtonsoft.Json;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.Pay;
using DrasaRia.ResultModel;
using DrasaRia.Device;
using DrasaRia.Global;
using DrasaRia.TLog;
using ElraVik;
using DrasaRia.TData;
using DrasaRia.Resources;
using GridReport;
namespace ElraVik
{
    public partial class MainSales : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.palMainSales = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.palSalse = new System.Windows.Forms.Panel();
            this.tabSelectPal = new System.Windows.Forms.TableLayoutPanel();
            this.palDingDan = new System.Windows.Forms.Panel();
            this.lblDingDan = new System.Windows.Forms.Label();
            this.picDingDan = new System.Windows.Forms.PictureBox();
            this.palKaiDan = new System.Windows.Forms.Panel();
            this.lblKaiDan = new System.Windows.Forms.Label();
            this.picKaiDan = new System.Windows.Forms.PictureBox();
            this.palSetting = new System.Windows.Forms.Panel();
            this.lblSheZhi = new System.Windows.Forms.Label();
            this.PicSet = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblJiaoBan = new System.Windows.Forms.Label();
            this.picJiaoBan = new System.Windows.Forms.PictureBox();
            this.palTuihuo = new System.Windows.Forms.Panel();
            this.lblTuiHuo = new System.Windows.Forms.Label();
            this.picTuiHuo = new System.Windows.Forms.PictureBox();
            this.palBody = new System.Windows.Forms.Panel();
            this.tabBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.palPay = new System.Windows.Forms.Panel();
            this.btnPay = new System.Windows.Forms.Button();
            this.lblPay = new System.Windows.Forms.Label();
            this.palShop = new System.Windows.Forms.Panel();
            this.tabShop = new System.Windows.Forms.TableLayoutPanel();
            this.palCloumnHead = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.palUpDown = new System.Windows.Forms.Panel();
            this.tblUpDown = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTtlPage = new System.Windows.Forms.Label();
            this.palUp = new System.Windows.Forms.Panel();
            this.lblTtlQty = new System.Windows.Forms.Label();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.palDown = new System.Windows.Forms.Panel();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.palSearch = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.palDgv = new System.Windows.Forms.Panel();
            this.dgvItem = new TDataGridView();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suggestPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearchKey = new System.Windows.Forms.Button();
            this.txtKeyword = new WatermarkTextBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.ucSalesRowList1 = new ElraVik.UCSalesRowList();
            this.picCust = new System.Windows.Forms.Panel();
            this.btnCust = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblGrade = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCustCode = new System.Windows.Forms.Label();
            this.picCustImg = new System.Windows.Forms.PictureBox();
            this.palCenter = new System.Windows.Forms.Panel();
            this.tabCenter = new System.Windows.Forms.TableLayoutPanel();
            this.btnZengsong = new System.Windows.Forms.Button();
            this.btnQuDan = new System.Windows.Forms.Button();
            this.btbCunDan = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnModifyPrice = new System.Windows.Forms.Button();
            this.btnModifyQty = new System.Windows.Forms.Button();
            this.btnOpenReprintSales = new System.Windows.Forms.Button();
            this.palCate = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.tbpRight = new System.Windows.Forms.TableLayoutPanel();
            this.pnlrightQuery = new System.Windows.Forms.Panel();
            this.btnSearchKey1 = new System.Windows.Forms.Button();
            this.txtKeyword1 = new WatermarkTextBox();
            this.picSearch1 = new System.Windows.Forms.PictureBox();
            this.tRightTopMeun = new System.Windows.Forms.TableLayoutPanel();
            this.btnLeftCat = new System.Windows.Forms.Button();
            this.btnRightCat = new System.Windows.Forms.Button();
            this.tbPItemPage = new System.Windows.Forms.TableLayoutPanel();
            this.btnLeftItem = new System.Windows.Forms.Button();
            this.btnRightItem = new System.Windows.Forms.Button();
            this.palMainSales.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.palSalse.SuspendLayout();
            this.tabSelectPal.SuspendLayout();
            this.palDingDan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDingDan)).BeginInit();
            this.palKaiDan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKaiDan)).BeginInit();
            this.palSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicSet)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJiaoBan)).BeginInit();
            this.palTuihuo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTuiHuo)).BeginInit();
            this.palBody.SuspendLayout();
            this.tabBody.SuspendLayout();
            this.panel6.SuspendLayout();
            this.palPay.SuspendLayout();
            this.palShop.SuspendLayout();
            this.tabShop.SuspendLayout();
            this.palCloumnHead.SuspendLayout();
            this.panel7.SuspendLayout();
            this.palUpDown.SuspendLayout();
            this.tblUpDown.SuspendLayout();
            this.panel8.SuspendLayout();
            this.palUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            this.palDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            this.palSearch.SuspendLayout();
            this.panel4.SuspendLayout();
            this.palDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.picCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCustImg)).BeginInit();
            this.palCenter.SuspendLayout();
            this.tabCenter.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tbpRight.SuspendLayout();
            this.pnlrightQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch1)).BeginInit();
            this.tRightTopMeun.SuspendLayout();
            this.tbPItemPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // palMainSales
            // 
            this.palMainSales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.palMainSales.Controls.Add(this.tableLayoutPanel2);
            this.palMainSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palMainSales.Location = new System.Drawing.Point(0, 0);
            this.palMainSales.Margin = new System.Windows.Forms.Padding(0);
            this.palMainSales.Name = "palMainSales";
            this.palMainSales.Size = new System.Drawing.Size(1366, 708);
            this.palMainSales.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.Controls.Add(this.palSalse, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.palBody, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbpRight, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1366, 708);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // palSalse
            // 
            this.palSalse.BackColor = System.Drawing.Color.Transparent;
            this.palSalse.Controls.Add(this.tabSelectPal);
            this.palSalse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palSalse.Location = new System.Drawing.Point(0, 0);
            this.palSalse.Margin = new System.Windows.Forms.Padding(0);
            this.palSalse.Name = "palSalse";
            this.tableLayoutPanel2.SetRowSpan(this.palSalse, 2);
            this.palSalse.Size = new System.Drawing.Size(80, 708);
            this.palSalse.TabIndex = 0;
            // 
            // tabSelectPal
            // 
            this.tabSelectPal.BackColor = System.Drawing.Color.Transparent;
            this.tabSelectPal.ColumnCount = 1;
            this.tabSelectPal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabSelectPal.Controls.Add(this.palDingDan, 0, 3);
            this.tabSelectPal.Controls.Add(this.palKaiDan, 0, 0);
            this.tabSelectPal.Controls.Add(this.palSetting, 0, 5);
            this.tabSelectPal.Controls.Add(this.panel2, 0, 1);
            this.tabSelectPal.Controls.Add(this.palTuihuo, 0, 2);
            this.tabSelectPal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectPal.Location = new System.Drawing.Point(0, 0);
            this.tabSelectPal.Margin = new System.Windows.Forms.Padding(0);
            this.tabSelectPal.Name = "tabSelectPal";
            this.tabSelectPal.RowCount = 6;
            this.tabSelectPal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tabSelectPal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tabSelectPal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tabSelectPal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tabSelectPal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabSelectPal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tabSelectPal.Size = new System.Drawing.Size(80, 708);
            this.tabSelectPal.TabIndex = 0;
            // 
            // palDingDan
            // 
            this.palDingDan.BackColor = System.Drawing.Color.Transparent;
            this.palDingDan.Controls.Add(this.lblDingDan);
            this.palDingDan.Controls.Add(this.picDingDan);
            this.palDingDan.Location = new System.Drawing.Point(0, 240);
            this.palDingDan.Margin = new System.Windows.Forms.Padding(0);
            this.palDingDan.Name = "palDingDan";
            this.palDingDan.Size = new System.Drawing.Size(80, 80);
            this.palDingDan.TabIndex = 3;
            this.palDingDan.Click += new System.EventHandler(this.palDingDan_Click);
            // 
            // lblDingDan
            // 
            this.lblDingDan.AutoSize = true;
            this.lblDingDan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDingDan.ForeColor = System.Drawing.Color.White;
            this.lblDingDan.Location = new System.Drawing.Point(22, 47);
            this.lblDingDan.Name = "lblDingDan";
            this.lblDingDan.Size = new System.Drawing.Size(37, 20);
            this.lblDingDan.TabIndex = 1;
            this.lblDingDan.Text = "订单";
            // 
            // picDingDan
            // 
            this.picDingDan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDingDan.BackgroundImage")));
            this.picDingDan.Location = new System.Drawing.Point(25, 14);
            this.picDingDan.Name = "picDingDan";
            this.picDingDan.Size = new System.Drawing.Size(28, 28);
            this.picDingDan.TabIndex = 0;
            this.picDingDan.TabStop = false;
            // 
            // palKaiDan
            // 
            this.palKaiDan.BackColor = System.Drawing.Color.Transparent;
            this.palKaiDan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("palKaiDan.BackgroundImage")));
            this.palKaiDan.Controls.Add(this.lblKaiDan);
            this.palKaiDan.Controls.Add(this.picKaiDan);
            this.palKaiDan.Location = new System.Drawing.Point(0, 0);
            this.palKaiDan.Margin = new System.Windows.Forms.Padding(0);
            this.palKaiDan.Name = "palKaiDan";
            this.palKaiDan.Size = new System.Drawing.Size(80, 80);
            this.palKaiDan.TabIndex = 0;
            this.palKaiDan.Click += new System.EventHandler(this.palKaiDan_Click);
            // 
            // lblKaiDan
            // 
            this.lblKaiDan.AutoSize = true;
            this.lblKaiDan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblKaiDan.ForeColor = System.Drawing.Color.White;
            this.lblKaiDan.Location = new System.Drawing.Point(21, 47);
            this.lblKaiDan.Name = "lblKaiDan";
            this.lblKaiDan.Size = new System.Drawing.Size(37, 20);
            this.lblKaiDan.TabIndex = 1;
            this.lblKaiDan.Text = "开单";
            // 
            // picKaiDan
            // 
            this.picKaiDan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picKaiDan.BackgroundImage")));
            this.picKaiDan.Location = new System.Drawing.Point(25, 14);
            this.picKaiDan.Name = "picKaiDan";
            this.picKaiDan.Size = new System.Drawing.Size(30, 28);
            this.picKaiDan.TabIndex = 0;
            this.picKaiDan.TabStop = false;
            // 
            // palSetting
            // 
            this.palSetting.BackColor = System.Drawing.Color.Transparent;
            this.palSetting.Controls.Add(this.lblSheZhi);
            this.palSetting.Controls.Add(this.PicSet);
            this.palSetting.Location = new System.Drawing.Point(0, 628);
            this.palSetting.Margin = new System.Windows.Forms.Padding(0);
            this.palSetting.Name = "palSetting";
            this.palSetting.Size = new System.Drawing.Size(80, 80);
            this.palSetting.TabIndex = 4;
            this.palSetting.Click += new System.EventHandler(this.palSetting_Click);
            // 
            // lblSheZhi
            // 
            this.lblSheZhi.AutoSize = true;
            this.lblSheZhi.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSheZhi.ForeColor = System.Drawing.Color.White;
            this.lblSheZhi.Location = new System.Drawing.Point(21, 47);
            this.lblSheZhi.Name = "lblSheZhi";
            this.lblSheZhi.Size = new System.Drawing.Size(37, 20);
            this.lblSheZhi.TabIndex = 1;
            this.lblSheZhi.Text = "设置";
            this.lblSheZhi.Click += new System.EventHandler(this.palSetting_Click);
            // 
            // PicSet
            // 
            this.PicSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PicSet.BackgroundImage")));
            this.PicSet.Location = new System.Drawing.Point(25, 14);
            this.PicSet.Name = "PicSet";
            this.PicSet.Size = new System.Drawing.Size(28, 28);
            this.PicSet.TabIndex = 0;
            this.PicSet.TabStop = false;
            this.PicSet.Click += new System.EventHandler(this.palSetting_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblJiaoBan);
            this.panel2.Controls.Add(this.picJiaoBan);
            this.panel2.Location = new System.Drawing.Point(0, 80);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(80, 80);
            this.panel2.TabIndex = 2;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // lblJiaoBan
            // 
            this.lblJiaoBan.AutoSize = true;
            this.lblJiaoBan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblJiaoBan.ForeColor = System.Drawing.Color.White;
            this.lblJiaoBan.Location = new System.Drawing.Point(21, 47);
            this.lblJiaoBan.Name = "lblJiaoBan";
            this.lblJiaoBan.Size = new System.Drawing.Size(37, 20);
            this.lblJiaoBan.TabIndex = 1;
            this.lblJiaoBan.Text = "交班";
            // 
            // picJiaoBan
            // 
            this.picJiaoBan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picJiaoBan.BackgroundImage")));
            this.picJiaoBan.Location = new System.Drawing.Point(25, 14);
            this.picJiaoBan.Name = "picJiaoBan";
            this.picJiaoBan.Size = new System.Drawing.Size(29, 29);
            this.picJiaoBan.TabIndex = 0;
            this.picJiaoBan.TabStop = false;
            // 
            // palTuihuo
            // 
            this.palTuihuo.BackColor = System.Drawing.Color.Transparent;
            this.palTuihuo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.palTuihuo.Controls.Add(this.lblTuiHuo);
            this.palTuihuo.Controls.Add(this.picTuiHuo);
            this.palTuihuo.Location = new System.Drawing.Point(0, 160);
            this.palTuihuo.Margin = new System.Windows.Forms.Padding(0);
            this.palTuihuo.Name = "palTuihuo";
            this.palTuihuo.Size = new System.Drawing.Size(80, 80);
            this.palTuihuo.TabIndex = 1;
            this.palTuihuo.Click += new System.EventHandler(this.palTuihuo_Click);
            // 
            // lblTuiHuo
            // 
            this.lblTuiHuo.AutoSize = true;
            this.lblTuiHuo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTuiHuo.ForeColor = System.Drawing.Color.White;
            this.lblTuiHuo.Location = new System.Drawing.Point(21, 47);
            this.lblTuiHuo.Name = "lblTuiHuo";
            this.lblTuiHuo.Size = new System.Drawing.Size(37, 20);
            this.lblTuiHuo.TabIndex = 1;
            this.lblTuiHuo.Text = "退货";
            // 
            // picTuiHuo
            // 
            this.picTuiHuo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTuiHuo.BackgroundImage")));
            this.picTuiHuo.Location = new System.Drawing.Point(25, 14);
            this.picTuiHuo.Name = "picTuiHuo";
            this.picTuiHuo.Size = new System.Drawing.Size(27, 32);
            this.picTuiHuo.TabIndex = 0;
            this.picTuiHuo.TabStop = false;
            // 
            // palBody
            // 
            this.palBody.BackColor = System.Drawing.Color.White;
            this.palBody.Controls.Add(this.tabBody);
            this.palBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palBody.Location = new System.Drawing.Point(80, 0);
            this.palBody.Margin = new System.Windows.Forms.Padding(0);
            this.palBody.Name = "palBody";
            this.palBody.Size = new System.Drawing.Size(635, 692);
            this.palBody.TabIndex = 0;
            // 
            // tabBody
            // 
            this.tabBody.ColumnCount = 5;
            this.tabBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tabBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tabBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tabBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tabBody.Controls.Add(this.panel6, 3, 0);
            this.tabBody.Controls.Add(this.palPay, 0, 2);
            this.tabBody.Controls.Add(this.palShop, 0, 1);
            this.tabBody.Controls.Add(this.picCust, 0, 0);
            this.tabBody.Controls.Add(this.palCenter, 2, 0);
            this.tabBody.Controls.Add(this.palCate, 4, 0);
            this.tabBody.Controls.Add(this.panel5, 1, 0);
            this.tabBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBody.Location = new System.Drawing.Point(0, 0);
            this.tabBody.Name = "tabBody";
            this.tabBody.RowCount = 3;
            this.tabBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tabBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tabBody.Size = new System.Drawing.Size(635, 692);
            this.tabBody.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label12);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(634, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.tabBody.SetRowSpan(this.panel6, 3);
            this.panel6.Size = new System.Drawing.Size(1, 692);
            this.panel6.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(1, 692);
            this.label12.TabIndex = 1;
            // 
            // palPay
            // 
            this.palPay.Controls.Add(this.btnPay);
            this.palPay.Controls.Add(this.lblPay);
            this.palPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palPay.Location = new System.Drawing.Point(0, 612);
            this.palPay.Margin = new System.Windows.Forms.Padding(0);
            this.palPay.Name = "palPay";
            this.palPay.Size = new System.Drawing.Size(533, 80);
            this.palPay.TabIndex = 0;
            // 
            // btnPay
            // 
            this.btnPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPay.BackgroundImage")));
            this.btnPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPay.FlatAppearance.BorderSize = 0;
            this.btnPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPay.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.btnPay.ForeColor = System.Drawing.Color.White;
            this.btnPay.Location = new System.Drawing.Point(252, 12);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(266, 59);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "结账";
            this.btnPay.UseVisualStyleBackColor = true;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // lblPay
            // 
            this.lblPay.AutoSize = true;
            this.lblPay.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(69)))));
            this.lblPay.Location = new System.Drawing.Point(23, 17);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(131, 46);
            this.lblPay.TabIndex = 0;
            this.lblPay.Text = "￥0.00";
            // 
            // palShop
            // 
            this.palShop.Controls.Add(this.tabShop);
            this.palShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palShop.Location = new System.Drawing.Point(0, 50);
            this.palShop.Margin = new System.Windows.Forms.Padding(0);
            this.palShop.Name = "palShop";
            this.palShop.Size = new System.Drawing.Size(533, 562);
            this.palShop.TabIndex = 1;
            // 
            // tabShop
            // 
            this.tabShop.ColumnCount = 1;
            this.tabShop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabShop.Controls.Add(this.palCloumnHead, 0, 1);
            this.tabShop.Controls.Add(this.panel7, 0, 2);
            this.tabShop.Controls.Add(this.palUpDown, 0, 4);
            this.tabShop.Controls.Add(this.palSearch, 0, 0);
            this.tabShop.Controls.Add(this.ucSalesRowList1, 0, 3);
            this.tabShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabShop.Location = new System.Drawing.Point(0, 0);
            this.tabShop.Margin = new System.Windows.Forms.Padding(0);
            this.tabShop.Name = "tabShop";
            this.tabShop.RowCount = 5;
            this.tabShop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tabShop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tabShop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tabShop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabShop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tabShop.Size = new System.Drawing.Size(533, 562);
            this.tabShop.TabIndex = 0;
            // 
            // palCloumnHead
            // 
            this.palCloumnHead.Controls.Add(this.label13);
            this.palCloumnHead.Controls.Add(this.label3);
            this.palCloumnHead.Controls.Add(this.label2);
            this.palCloumnHead.Controls.Add(this.label7);
            this.palCloumnHead.Controls.Add(this.label6);
            this.palCloumnHead.Controls.Add(this.label5);
            this.palCloumnHead.Controls.Add(this.label4);
            this.palCloumnHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palCloumnHead.Location = new System.Drawing.Point(0, 40);
            this.palCloumnHead.Margin = new System.Windows.Forms.Padding(0);
            this.palCloumnHead.Name = "palCloumnHead";
            this.palCloumnHead.Size = new System.Drawing.Size(533, 40);
            this.palCloumnHead.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label13.Location = new System.Drawing.Point(-25, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 20);
            this.label13.TabIndex = 8;
            this.label13.Text = "规格";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label3.Location = new System.Drawing.Point(224, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "原价";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label2.Location = new System.Drawing.Point(133, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "单位";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label7.Location = new System.Drawing.Point(425, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 20);
            this.label7.TabIndex = 5;
            this.label7.Text = "小计";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label6.Location = new System.Drawing.Point(318, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "单价";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label5.Location = new System.Drawing.Point(64, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 20);
            this.label5.TabIndex = 3;
            this.label5.Text = "数量";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.label4.Location = new System.Drawing.Point(9, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "名称/条码";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 80);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(533, 1);
            this.panel7.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(533, 1);
            this.label1.TabIndex = 0;
            // 
            // palUpDown
            // 
            this.palUpDown.Controls.Add(this.tblUpDown);
            this.palUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palUpDown.Location = new System.Drawing.Point(0, 526);
            this.palUpDown.Margin = new System.Windows.Forms.Padding(0);
            this.palUpDown.Name = "palUpDown";
            this.palUpDown.Size = new System.Drawing.Size(533, 36);
            this.palUpDown.TabIndex = 2;
            // 
            // tblUpDown
            // 
            this.tblUpDown.ColumnCount = 3;
            this.tblUpDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblUpDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblUpDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblUpDown.Controls.Add(this.panel8, 1, 0);
            this.tblUpDown.Controls.Add(this.palUp, 0, 0);
            this.tblUpDown.Controls.Add(this.palDown, 2, 0);
            this.tblUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUpDown.Location = new System.Drawing.Point(0, 0);
            this.tblUpDown.Name = "tblUpDown";
            this.tblUpDown.RowCount = 1;
            this.tblUpDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUpDown.Size = new System.Drawing.Size(533, 36);
            this.tblUpDown.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblTtlPage);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(226, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(80, 36);
            this.panel8.TabIndex = 0;
            // 
            // lblTtlPage
            // 
            this.lblTtlPage.AutoSize = true;
            this.lblTtlPage.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblTtlPage.Location = new System.Drawing.Point(25, 6);
            this.lblTtlPage.Name = "lblTtlPage";
            this.lblTtlPage.Size = new System.Drawing.Size(23, 25);
            this.lblTtlPage.TabIndex = 0;
            this.lblTtlPage.Text = "0";
            // 
            // palUp
            // 
            this.palUp.Controls.Add(this.lblTtlQty);
            this.palUp.Controls.Add(this.picUp);
            this.palUp.Controls.Add(this.btnPageUp);
            this.palUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palUp.Location = new System.Drawing.Point(0, 0);
            this.palUp.Margin = new System.Windows.Forms.Padding(0);
            this.palUp.Name = "palUp";
            this.palUp.Size = new System.Drawing.Size(226, 36);
            this.palUp.TabIndex = 1;
            // 
            // lblTtlQty
            // 
            this.lblTtlQty.AutoSize = true;
            this.lblTtlQty.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblTtlQty.ForeColor = System.Drawing.Color.Red;
            this.lblTtlQty.Location = new System.Drawing.Point(32, 6);
            this.lblTtlQty.Name = "lblTtlQty";
            this.lblTtlQty.Size = new System.Drawing.Size(130, 25);
            this.lblTtlQty.TabIndex = 2;
            this.lblTtlQty.Text = "共计 0 件商品";
            // 
            // picUp
            // 
            this.picUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.Location = new System.Drawing.Point(194, 10);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(9, 13);
            this.picUp.TabIndex = 1;
            this.picUp.TabStop = false;
            this.picUp.Click += new System.EventHandler(this.picUp_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageUp.BackgroundImage")));
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPageUp.FlatAppearance.BorderSize = 0;
            this.btnPageUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPageUp.Location = new System.Drawing.Point(166, 0);
            this.btnPageUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(60, 36);
            this.btnPageUp.TabIndex = 0;
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // palDown
            // 
            this.palDown.Controls.Add(this.picDown);
            this.palDown.Controls.Add(this.btnPageDown);
            this.palDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palDown.Location = new System.Drawing.Point(306, 0);
            this.palDown.Margin = new System.Windows.Forms.Padding(0);
            this.palDown.Name = "palDown";
            this.palDown.Size = new System.Drawing.Size(227, 36);
            this.palDown.TabIndex = 2;
            // 
            // picDown
            // 
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(26, 10);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(9, 13);
            this.picDown.TabIndex = 2;
            this.picDown.TabStop = false;
            this.picDown.Click += new System.EventHandler(this.picDown_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageDown.BackgroundImage")));
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPageDown.FlatAppearance.BorderSize = 0;
            this.btnPageDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPageDown.Location = new System.Drawing.Point(0, 0);
            this.btnPageDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(60, 36);
            this.btnPageDown.TabIndex = 1;
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // palSearch
            // 
            this.palSearch.Controls.Add(this.panel4);
            this.palSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palSearch.Location = new System.Drawing.Point(1, 0);
            this.palSearch.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.palSearch.Name = "palSearch";
            this.palSearch.Size = new System.Drawing.Size(531, 40);
            this.palSearch.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.palDgv);
            this.panel4.Controls.Add(this.btnSearchKey);
            this.panel4.Controls.Add(this.txtKeyword);
            this.panel4.Controls.Add(this.picSearch);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(531, 40);
            this.panel4.TabIndex = 25;
            // 
            // palDgv
            // 
            this.palDgv.Controls.Add(this.dgvItem);
            this.palDgv.Location = new System.Drawing.Point(11, 691);
            this.palDgv.Name = "palDgv";
            this.palDgv.Size = new System.Drawing.Size(542, 304);
            this.palDgv.TabIndex = 5;
            this.palDgv.Visible = false;
            this.palDgv.Paint += new System.Windows.Forms.PaintEventHandler(this.palDgv_Paint);
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 14F);
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 14F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItem.ColumnHeadersVisible = false;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemName,
            this.itemCode,
            this.suggestPrice});
            this.dgvItem.CustomFormats = "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN2";
            this.dgvItem.CustomGridColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 14F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.Name = "dgvItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 14F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 14F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvItem.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItem.RowTemplate.Height = 40;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(542, 304);
            this.dgvItem.TabIndex = 4;
            this.dgvItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellClick);
            this.dgvItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItem_KeyDown);
            this.dgvItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvItem_KeyUp);
            // 
            // itemName
            // 
            this.itemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemName.DataPropertyName = "itemName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.itemName.DefaultCellStyle = dataGridViewCellStyle8;
            this.itemName.HeaderText = "商品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // itemCode
            // 
            this.itemCode.DataPropertyName = "itemCode";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.itemCode.DefaultCellStyle = dataGridViewCellStyle9;
            this.itemCode.HeaderText = "条码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            this.itemCode.Width = 140;
            // 
            // suggestPrice
            // 
            this.suggestPrice.DataPropertyName = "suggestPrice";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.suggestPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.suggestPrice.HeaderText = "零售价";
            this.suggestPrice.Name = "suggestPrice";
            this.suggestPrice.ReadOnly = true;
            // 
            // btnSearchKey
            // 
            this.btnSearchKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnSearchKey.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearchKey.FlatAppearance.BorderSize = 0;
            this.btnSearchKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchKey.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearchKey.Location = new System.Drawing.Point(420, 0);
            this.btnSearchKey.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearchKey.Name = "btnSearchKey";
            this.btnSearchKey.Size = new System.Drawing.Size(111, 40);
            this.btnSearchKey.TabIndex = 6;
            this.btnSearchKey.Text = "查询";
            this.btnSearchKey.UseVisualStyleBackColor = false;
            this.btnSearchKey.Click += new System.EventHandler(this.btnSearchKeyClick);
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeyword.EmptyTextTip = null;
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(36, 9);
            this.txtKeyword.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtKeyword.MaxLength = 50;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(370, 22);
            this.txtKeyword.TabIndex = 5;
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            this.txtKeyword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyUp);
            // 
            // picSearch
            // 
            this.picSearch.BackColor = System.Drawing.Color.Transparent;
            this.picSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSearch.BackgroundImage")));
            this.picSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSearch.Location = new System.Drawing.Point(11, 11);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(19, 19);
            this.picSearch.TabIndex = 0;
            this.picSearch.TabStop = false;
            // 
            // ucSalesRowList1
            // 
            this.ucSalesRowList1.AmountRoundType = null;
            this.ucSalesRowList1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1162F));
            this.ucSalesRowList1.CurrentUCSales = null;
            this.ucSalesRowList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSalesRowList1.Location = new System.Drawing.Point(3, 84);
            this.ucSalesRowList1.Name = "ucSalesRowList1";
            this.ucSalesRowList1.RoundAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucSalesRowList1.SingleRoundType = null;
            this.ucSalesRowList1.Size = new System.Drawing.Size(527, 439);
            this.ucSalesRowList1.TabIndex = 4;
            this.ucSalesRowList1.TTLSalesAmt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucSalesRowList1.ucSalesRow = null;
            this.ucSalesRowList1.Selected += new SelectSalesItemEventHandler(this.ucSalesRowList1_Selected);
            // 
            // picCust
            // 
            this.picCust.Controls.Add(this.btnCust);
            this.picCust.Controls.Add(this.label10);
            this.picCust.Controls.Add(this.label8);
            this.picCust.Controls.Add(this.lblGrade);
            this.picCust.Controls.Add(this.label9);
            this.picCust.Controls.Add(this.lblCustCode);
            this.picCust.Controls.Add(this.picCustImg);
            this.picCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCust.Location = new System.Drawing.Point(0, 0);
            this.picCust.Margin = new System.Windows.Forms.Padding(0);
            this.picCust.Name = "picCust";
            this.picCust.Size = new System.Drawing.Size(533, 50);
            this.picCust.TabIndex = 2;
            // 
            // btnCust
            // 
            this.btnCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCust.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCust.BackgroundImage")));
            this.btnCust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCust.FlatAppearance.BorderSize = 0;
            this.btnCust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCust.Location = new System.Drawing.Point(412, 14);
            this.btnCust.Name = "btnCust";
            this.btnCust.Size = new System.Drawing.Size(62, 24);
            this.btnCust.TabIndex = 8;
            this.btnCust.Text = "切换客户";
            this.btnCust.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(198, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 20);
            this.label10.TabIndex = 7;
            this.label10.Text = "13800000000  ";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(159, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 20);
            this.label8.TabIndex = 6;
            this.label8.Text = "手机:";
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblGrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(69)))));
            this.lblGrade.Location = new System.Drawing.Point(94, 26);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(51, 20);
            this.lblGrade.TabIndex = 5;
            this.lblGrade.Text = "大客户";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(54, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 20);
            this.label9.TabIndex = 4;
            this.label9.Text = "级别:";
            // 
            // lblCustCode
            // 
            this.lblCustCode.AutoSize = true;
            this.lblCustCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCustCode.ForeColor = System.Drawing.Color.Black;
            this.lblCustCode.Location = new System.Drawing.Point(54, 3);
            this.lblCustCode.Name = "lblCustCode";
            this.lblCustCode.Size = new System.Drawing.Size(129, 20);
            this.lblCustCode.TabIndex = 3;
            this.lblCustCode.Text = "示例会员 (00000001)";
            // 
            // picCustImg
            // 
            this.picCustImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCustImg.BackgroundImage")));
            this.picCustImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCustImg.Location = new System.Drawing.Point(13, 6);
            this.picCustImg.Name = "picCustImg";
            this.picCustImg.Size = new System.Drawing.Size(38, 38);
            this.picCustImg.TabIndex = 2;
            this.picCustImg.TabStop = false;
            // 
            // palCenter
            // 
            this.palCenter.Controls.Add(this.tabCenter);
            this.palCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palCenter.Location = new System.Drawing.Point(534, 0);
            this.palCenter.Margin = new System.Windows.Forms.Padding(0);
            this.palCenter.Name = "palCenter";
            this.tabBody.SetRowSpan(this.palCenter, 3);
            this.palCenter.Size = new System.Drawing.Size(100, 692);
            this.palCenter.TabIndex = 3;
            // 
            // tabCenter
            // 
            this.tabCenter.ColumnCount = 1;
            this.tabCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabCenter.Controls.Add(this.btnZengsong, 0, 6);
            this.tabCenter.Controls.Add(this.btnQuDan, 0, 5);
            this.tabCenter.Controls.Add(this.btbCunDan, 0, 4);
            this.tabCenter.Controls.Add(this.btnClearAll, 0, 3);
            this.tabCenter.Controls.Add(this.btnDelete, 0, 2);
            this.tabCenter.Controls.Add(this.btnModifyPrice, 0, 1);
            this.tabCenter.Controls.Add(this.btnModifyQty, 0, 0);
            this.tabCenter.Controls.Add(this.btnOpenReprintSales, 0, 7);
            this.tabCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCenter.Location = new System.Drawing.Point(0, 0);
            this.tabCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tabCenter.Name = "tabCenter";
            this.tabCenter.RowCount = 9;
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabCenter.Size = new System.Drawing.Size(100, 692);
            this.tabCenter.TabIndex = 0;
            // 
            // btnZengsong
            // 
            this.btnZengsong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZengsong.FlatAppearance.BorderSize = 0;
            this.btnZengsong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZengsong.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnZengsong.Location = new System.Drawing.Point(0, 360);
            this.btnZengsong.Margin = new System.Windows.Forms.Padding(0);
            this.btnZengsong.Name = "btnZengsong";
            this.btnZengsong.Size = new System.Drawing.Size(100, 60);
            this.btnZengsong.TabIndex = 6;
            this.btnZengsong.Text = "赠送";
            this.btnZengsong.UseVisualStyleBackColor = true;
            this.btnZengsong.Click += new System.EventHandler(this.btnZengsong_Click);
            // 
            // btnQuDan
            // 
            this.btnQuDan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuDan.FlatAppearance.BorderSize = 0;
            this.btnQuDan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuDan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuDan.Location = new System.Drawing.Point(0, 300);
            this.btnQuDan.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuDan.Name = "btnQuDan";
            this.btnQuDan.Size = new System.Drawing.Size(100, 60);
            this.btnQuDan.TabIndex = 5;
            this.btnQuDan.Text = "取单";
            this.btnQuDan.UseVisualStyleBackColor = true;
            this.btnQuDan.Click += new System.EventHandler(this.btnQuDan_Click);
            // 
            // btbCunDan
            // 
            this.btbCunDan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btbCunDan.FlatAppearance.BorderSize = 0;
            this.btbCunDan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btbCunDan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btbCunDan.Location = new System.Drawing.Point(0, 240);
            this.btbCunDan.Margin = new System.Windows.Forms.Padding(0);
            this.btbCunDan.Name = "btbCunDan";
            this.btbCunDan.Size = new System.Drawing.Size(100, 60);
            this.btbCunDan.TabIndex = 4;
            this.btbCunDan.Text = "存单";
            this.btbCunDan.UseVisualStyleBackColor = true;
            this.btbCunDan.Click += new System.EventHandler(this.btbCunDan_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearAll.FlatAppearance.BorderSize = 0;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClearAll.Location = new System.Drawing.Point(0, 180);
            this.btnClearAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(100, 60);
            this.btnClearAll.TabIndex = 3;
            this.btnClearAll.Text = "清空全部";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDelete.Location = new System.Drawing.Point(0, 120);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 60);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModifyPrice
            // 
            this.btnModifyPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnModifyPrice.FlatAppearance.BorderSize = 0;
            this.btnModifyPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnModifyPrice.Location = new System.Drawing.Point(0, 60);
            this.btnModifyPrice.Margin = new System.Windows.Forms.Padding(0);
            this.btnModifyPrice.Name = "btnModifyPrice";
            this.btnModifyPrice.Size = new System.Drawing.Size(100, 60);
            this.btnModifyPrice.TabIndex = 1;
            this.btnModifyPrice.Text = "改价格";
            this.btnModifyPrice.UseVisualStyleBackColor = true;
            this.btnModifyPrice.Click += new System.EventHandler(this.btnModifyPrice_Click);
            // 
            // btnModifyQty
            // 
            this.btnModifyQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnModifyQty.FlatAppearance.BorderSize = 0;
            this.btnModifyQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnModifyQty.Location = new System.Drawing.Point(0, 0);
            this.btnModifyQty.Margin = new System.Windows.Forms.Padding(0);
            this.btnModifyQty.Name = "btnModifyQty";
            this.btnModifyQty.Size = new System.Drawing.Size(100, 60);
            this.btnModifyQty.TabIndex = 0;
            this.btnModifyQty.Text = "改数量";
            this.btnModifyQty.UseVisualStyleBackColor = true;
            this.btnModifyQty.Click += new System.EventHandler(this.btnModifyQty_Click);
            // 
            // btnOpenReprintSales
            // 
            this.btnOpenReprintSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpenReprintSales.FlatAppearance.BorderSize = 0;
            this.btnOpenReprintSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenReprintSales.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOpenReprintSales.Location = new System.Drawing.Point(0, 420);
            this.btnOpenReprintSales.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpenReprintSales.Name = "btnOpenReprintSales";
            this.btnOpenReprintSales.Size = new System.Drawing.Size(100, 60);
            this.btnOpenReprintSales.TabIndex = 7;
            this.btnOpenReprintSales.Text = "重印上单";
            this.btnOpenReprintSales.UseVisualStyleBackColor = true;
            this.btnOpenReprintSales.Click += new System.EventHandler(this.btnOpenReprintSales_Click);
            // 
            // palCate
            // 
            this.palCate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palCate.Location = new System.Drawing.Point(635, 0);
            this.palCate.Margin = new System.Windows.Forms.Padding(0);
            this.palCate.Name = "palCate";
            this.palCate.Size = new System.Drawing.Size(1, 50);
            this.palCate.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label11);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(533, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.tabBody.SetRowSpan(this.panel5, 3);
            this.panel5.Size = new System.Drawing.Size(1, 692);
            this.panel5.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 692);
            this.label11.TabIndex = 0;
            // 
            // tbpRight
            // 
            this.tbpRight.BackColor = System.Drawing.Color.White;
            this.tbpRight.ColumnCount = 1;
            this.tbpRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpRight.Controls.Add(this.pnlrightQuery, 0, 0);
            this.tbpRight.Controls.Add(this.tRightTopMeun, 0, 1);
            this.tbpRight.Controls.Add(this.tbPItemPage, 0, 3);
            this.tbpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpRight.Location = new System.Drawing.Point(717, 0);
            this.tbpRight.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tbpRight.Name = "tbpRight";
            this.tbpRight.RowCount = 4;
            this.tbpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tbpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tbpRight.Size = new System.Drawing.Size(633, 692);
            this.tbpRight.TabIndex = 1;
            // 
            // pnlrightQuery
            // 
            this.pnlrightQuery.BackColor = System.Drawing.Color.White;
            this.pnlrightQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlrightQuery.Controls.Add(this.btnSearchKey1);
            this.pnlrightQuery.Controls.Add(this.txtKeyword1);
            this.pnlrightQuery.Controls.Add(this.picSearch1);
            this.pnlrightQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrightQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlrightQuery.Margin = new System.Windows.Forms.Padding(0);
            this.pnlrightQuery.Name = "pnlrightQuery";
            this.pnlrightQuery.Size = new System.Drawing.Size(633, 45);
            this.pnlrightQuery.TabIndex = 26;
            // 
            // btnSearchKey1
            // 
            this.btnSearchKey1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchKey1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnSearchKey1.FlatAppearance.BorderSize = 0;
            this.btnSearchKey1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchKey1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearchKey1.Location = new System.Drawing.Point(551, 2);
            this.btnSearchKey1.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearchKey1.Name = "btnSearchKey1";
            this.btnSearchKey1.Size = new System.Drawing.Size(80, 40);
            this.btnSearchKey1.TabIndex = 6;
            this.btnSearchKey1.Text = "查询";
            this.btnSearchKey1.UseVisualStyleBackColor = false;
            this.btnSearchKey1.Click += new System.EventHandler(this.btnSearchKey1_Click);
            // 
            // txtKeyword1
            // 
            this.txtKeyword1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyword1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtKeyword1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeyword1.EmptyTextTip = null;
            this.txtKeyword1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKeyword1.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword1.Location = new System.Drawing.Point(36, 13);
            this.txtKeyword1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtKeyword1.MaxLength = 50;
            this.txtKeyword1.Name = "txtKeyword1";
            this.txtKeyword1.Size = new System.Drawing.Size(474, 22);
            this.txtKeyword1.TabIndex = 5;
            this.txtKeyword1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword1_KeyPress);
            this.txtKeyword1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKeyword1_KeyUp);
            // 
            // picSearch1
            // 
            this.picSearch1.BackColor = System.Drawing.Color.Transparent;
            this.picSearch1.BackgroundImage = global::ElraVik.Properties.Resources.searchimg;
            this.picSearch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSearch1.Location = new System.Drawing.Point(11, 14);
            this.picSearch1.Name = "picSearch1";
            this.picSearch1.Size = new System.Drawing.Size(19, 19);
            this.picSearch1.TabIndex = 0;
            this.picSearch1.TabStop = false;
            // 
            // tRightTopMeun
            // 
            this.tRightTopMeun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tRightTopMeun.AutoSize = true;
            this.tRightTopMeun.BackColor = System.Drawing.Color.Transparent;
            this.tRightTopMeun.ColumnCount = 3;
            this.tRightTopMeun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tRightTopMeun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tRightTopMeun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tRightTopMeun.Controls.Add(this.btnLeftCat, 1, 0);
            this.tRightTopMeun.Controls.Add(this.btnRightCat, 2, 0);
            this.tRightTopMeun.Location = new System.Drawing.Point(1, 45);
            this.tRightTopMeun.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tRightTopMeun.Name = "tRightTopMeun";
            this.tRightTopMeun.RowCount = 1;
            this.tRightTopMeun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tRightTopMeun.Size = new System.Drawing.Size(631, 50);
            this.tRightTopMeun.TabIndex = 27;
            // 
            // btnLeftCat
            // 
            this.btnLeftCat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeftCat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeftCat.FlatAppearance.BorderSize = 0;
            this.btnLeftCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftCat.Font = new System.Drawing.Font("宋体", 14F);
            this.btnLeftCat.Location = new System.Drawing.Point(532, 1);
            this.btnLeftCat.Margin = new System.Windows.Forms.Padding(1);
            this.btnLeftCat.Name = "btnLeftCat";
            this.btnLeftCat.Size = new System.Drawing.Size(48, 48);
            this.btnLeftCat.TabIndex = 0;
            this.btnLeftCat.Text = "<";
            this.btnLeftCat.UseVisualStyleBackColor = true;
            // 
            // btnRightCat
            // 
            this.btnRightCat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRightCat.FlatAppearance.BorderSize = 0;
            this.btnRightCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightCat.Font = new System.Drawing.Font("宋体", 14F);
            this.btnRightCat.Location = new System.Drawing.Point(582, 1);
            this.btnRightCat.Margin = new System.Windows.Forms.Padding(1);
            this.btnRightCat.Name = "btnRightCat";
            this.btnRightCat.Size = new System.Drawing.Size(48, 48);
            this.btnRightCat.TabIndex = 1;
            this.btnRightCat.Text = ">";
            this.btnRightCat.UseVisualStyleBackColor = true;
            // 
            // tbPItemPage
            // 
            this.tbPItemPage.ColumnCount = 3;
            this.tbPItemPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbPItemPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbPItemPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPItemPage.Controls.Add(this.btnLeftItem, 0, 0);
            this.tbPItemPage.Controls.Add(this.btnRightItem, 1, 0);
            this.tbPItemPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPItemPage.Location = new System.Drawing.Point(0, 647);
            this.tbPItemPage.Margin = new System.Windows.Forms.Padding(0);
            this.tbPItemPage.Name = "tbPItemPage";
            this.tbPItemPage.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tbPItemPage.RowCount = 1;
            this.tbPItemPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPItemPage.Size = new System.Drawing.Size(633, 45);
            this.tbPItemPage.TabIndex = 28;
            // 
            // btnLeftItem
            // 
            this.btnLeftItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeftItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeftItem.FlatAppearance.BorderSize = 0;
            this.btnLeftItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftItem.Font = new System.Drawing.Font("宋体", 14F);
            this.btnLeftItem.Location = new System.Drawing.Point(3, 1);
            this.btnLeftItem.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btnLeftItem.Name = "btnLeftItem";
            this.btnLeftItem.Size = new System.Drawing.Size(52, 43);
            this.btnLeftItem.TabIndex = 1;
            this.btnLeftItem.Text = "<";
            this.btnLeftItem.UseVisualStyleBackColor = true;
            this.btnLeftItem.Click += new System.EventHandler(this.btnLeftItem_Click);
            // 
            // btnRightItem
            // 
            this.btnRightItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRightItem.FlatAppearance.BorderSize = 0;
            this.btnRightItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightItem.Font = new System.Drawing.Font("宋体", 14F);
            this.btnRightItem.Location = new System.Drawing.Point(59, 1);
            this.btnRightItem.Margin = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.btnRightItem.Name = "btnRightItem";
            this.btnRightItem.Size = new System.Drawing.Size(52, 43);
            this.btnRightItem.TabIndex = 2;
            this.btnRightItem.Text = ">";
            this.btnRightItem.UseVisualStyleBackColor = true;
            this.btnRightItem.Click += new System.EventHandler(this.btnRightItem_Click);
            // 
            // MainSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 708);
            this.Controls.Add(this.palMainSales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "MainSales";
            this.Text = "MainSales";
            this.Shown += new System.EventHandler(this.MainSalesShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainSalesKeyDown);
            this.palMainSales.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.palSalse.ResumeLayout(false);
            this.tabSelectPal.ResumeLayout(false);
            this.palDingDan.ResumeLayout(false);
            this.palDingDan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDingDan)).EndInit();
            this.palKaiDan.ResumeLayout(false);
            this.palKaiDan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKaiDan)).EndInit();
            this.palSetting.ResumeLayout(false);
            this.palSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicSet)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJiaoBan)).EndInit();
            this.palTuihuo.ResumeLayout(false);
            this.palTuihuo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTuiHuo)).EndInit();
            this.palBody.ResumeLayout(false);
            this.tabBody.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.palPay.ResumeLayout(false);
            this.palPay.PerformLayout();
            this.palShop.ResumeLayout(false);
            this.tabShop.ResumeLayout(false);
            this.palCloumnHead.ResumeLayout(false);
            this.palCloumnHead.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.palUpDown.ResumeLayout(false);
            this.tblUpDown.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.palUp.ResumeLayout(false);
            this.palUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            this.palDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            this.palSearch.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.palDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.picCust.ResumeLayout(false);
            this.picCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCustImg)).EndInit();
            this.palCenter.ResumeLayout(false);
            this.tabCenter.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tbpRight.ResumeLayout(false);
            this.tbpRight.PerformLayout();
            this.pnlrightQuery.ResumeLayout(false);
            this.pnlrightQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch1)).EndInit();
            this.tRightTopMeun.ResumeLayout(false);
            this.tbPItemPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel palMainSales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel palSalse;
        private System.Windows.Forms.TableLayoutPanel tabSelectPal;
        private System.Windows.Forms.Panel palDingDan;
        private System.Windows.Forms.Label lblDingDan;
        private System.Windows.Forms.PictureBox picDingDan;
        private System.Windows.Forms.Panel palKaiDan;
        private System.Windows.Forms.Label lblKaiDan;
        private System.Windows.Forms.PictureBox picKaiDan;
        private System.Windows.Forms.Panel palSetting;
        private System.Windows.Forms.Label lblSheZhi;
        private System.Windows.Forms.PictureBox PicSet;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblJiaoBan;
        private System.Windows.Forms.PictureBox picJiaoBan;
        private System.Windows.Forms.Panel palTuihuo;
        private System.Windows.Forms.Label lblTuiHuo;
        private System.Windows.Forms.PictureBox picTuiHuo;
        private System.Windows.Forms.Panel palBody;
        private System.Windows.Forms.TableLayoutPanel tabBody;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel palPay;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Label lblPay;
        private System.Windows.Forms.Panel palShop;
        private System.Windows.Forms.TableLayoutPanel tabShop;
        private System.Windows.Forms.Panel palCloumnHead;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel palUpDown;
        private System.Windows.Forms.TableLayoutPanel tblUpDown;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblTtlPage;
        private System.Windows.Forms.Panel palUp;
        private System.Windows.Forms.Label lblTtlQty;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Panel palDown;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Panel palSearch;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn suggestPrice;
        private System.Windows.Forms.Button btnSearchKey;
        private DrasaRia.TControl.WatermarkTextBox txtKeyword;
        private System.Windows.Forms.PictureBox picSearch;
        private ElraVik.UCSalesRowList ucSalesRowList1;
        private System.Windows.Forms.Panel picCust;
        private System.Windows.Forms.Button btnCust;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblGrade;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCustCode;
        private System.Windows.Forms.PictureBox picCustImg;
        private System.Windows.Forms.Panel palCenter;
        private System.Windows.Forms.TableLayoutPanel tabCenter;
        private System.Windows.Forms.Button btnZengsong;
        private System.Windows.Forms.Button btnQuDan;
        private System.Windows.Forms.Button btbCunDan;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnModifyPrice;
        private System.Windows.Forms.Button btnModifyQty;
        private System.Windows.Forms.Button btnOpenReprintSales;
        private System.Windows.Forms.Panel palCate;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tbpRight;
        private System.Windows.Forms.Panel pnlrightQuery;
        private System.Windows.Forms.PictureBox picSearch1;
        private System.Windows.Forms.TableLayoutPanel tRightTopMeun;
        private System.Windows.Forms.Button btnLeftCat;
        private System.Windows.Forms.Button btnRightCat;
        private System.Windows.Forms.TableLayoutPanel tbPItemPage;
        private System.Windows.Forms.Button btnLeftItem;
        private System.Windows.Forms.Button btnRightItem;
    }
}
