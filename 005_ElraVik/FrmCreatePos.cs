/*
 * Registers this machine as a cashier station for the store held in SysConfig. On Shown it shows
 * the machine name and focuses the two-digit ID box. Pressing Enter in the box and the OK button
 * both run BtnOkClick, which checks the ID, pads it, rejects one that already exists, builds a
 * POSClientMaster from the store record and posts it to the server. On a response code of "0" it
 * saves the returned record, writes the ID to the INI file, updates SysConfig and sets
 * DialogResult to OK. Cancel deletes the stored store and pos-user data, then sets DialogResult to
 * Cancel.
 */
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL;
using DrasaRia.DataModel;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TLog;
using System;
using System.Windows.Forms;

namespace ElraVik
{
    /// <summary>
    /// 收银机ID
    /// </summary>
    public partial class FrmCreatePos : Form
    {
        public FrmCreatePos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void FrmCreatePosIdShown(object sender, EventArgs e)
        {
            lbPOSName.Text = Environment.MachineName;

            TextBoxTool.SetWatermark(tbPOSId,"2位数字");

            tbPOSId.Focus();
        }

        /// <summary>
        /// POSId回车
        /// </summary>
        void TxtPOSIdKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same checks and save as the OK button; the null sender and args
                // are never read by BtnOkClick.
                BtnOkClick(null,null);
            }
        }

        /// <summary>
        /// 编号补齐为两位
        /// </summary>
        void TxtPOSIdLeave(object sender, EventArgs e)
        {
            string postId = tbPOSId.Text.Trim();
            if (!string.IsNullOrEmpty(postId))
            {
                // The trimmed text is padded, so " 7" becomes "07"; empty text is left as is, so
                // the empty-ID check in BtnOkClick still catches it.
                tbPOSId.Text = postId.PadLeft(2, '0');
            }
        }

        /// <summary>
        /// 保存POSId
        /// </summary>
        void BtnOkClick(object sender, EventArgs e)
        {
            // The store record must already be loaded; the new client's store id, company code and
            // creator fields all come from it.
            StoreMaster storeMaster = SysConfig.GetInstance().G_StoreInfo;

            if (storeMaster == null)
            {
                DrasaRiaMessageBox.ShowMsg("店铺数据为空." + Environment.NewLine + "副机请检查程序版本与副机是否一致.");
                return;
            }

            string strPosId = tbPOSId.Text;
            if (string.IsNullOrEmpty(strPosId))
            {
                DrasaRiaMessageBox.ShowMsg("收银机编号不能为空!");
                return;
            }

            // Length is checked before parsing, so "123" is rejected here rather than by TryParse.
            if (strPosId.Length > 2)
            {
                DrasaRiaMessageBox.ShowMsg("收银机编号长度不能超过2位!");
                return;
            }

            int iNum = 0;
            if(!int.TryParse(strPosId,out iNum))
            {
                DrasaRiaMessageBox.ShowMsg("收银机编号必须是数字");
                return;
            }

            //补全posid
            strPosId = strPosId.PadLeft(2, '0');

            // The duplicate lookup uses the padded ID, so typing "5" is checked as "05".
            if(POSClientBLL.GetInstance().GetModelByPosId(strPosId)!=null)
            {
                DrasaRiaMessageBox.ShowMsg(string.Format("收银编号{0}已经存在，请重新命名!",strPosId),"提示");
                return;
            }

            if (string.IsNullOrEmpty(storeMaster.compCode) || string.IsNullOrEmpty(storeMaster.compCode))
            {
                DrasaRiaMessageBox.ShowMsg("无法获取仓库信息，请检查网络!");
                return;
            }

            string strMac = Utils.GetMacAddress();

            // Without a MAC address no client record is built or sent.
            if (string.IsNullOrEmpty(strMac))
            {
                DrasaRiaMessageBox.ShowMsg("无法获取当前网卡地址，请检查网络或联系管理员!");
                return;
            }

            POSClientMaster posMaster = new POSClientMaster();
            posMaster.storeId = storeMaster.id;
            posMaster.compCode = storeMaster.compCode;
            // The client id is the store id followed by the padded POS id, e.g. store id "S1" and
            // "07" give "S107"; this value later becomes SysConfig.POSClientId.
            posMaster.id = string.Format("{0}{1}", storeMaster.id, strPosId);
            posMaster.isDelete = 0;
            posMaster.parentCompCode = storeMaster.compCode;
            posMaster.posId = strPosId;
            posMaster.posIp = Utils.GetLocalIP();
            posMaster.posName = Environment.MachineName;
            posMaster.posType = "M";
            posMaster.createBy = storeMaster.createBy;
            posMaster.createByDeptId = storeMaster.createByDeptId;
            posMaster.createById = storeMaster.createById;
            posMaster.createTime = Utils.CurrentDateTimeToString;
            posMaster.currentVersion = Utils.GetPOSVersion();
            posMaster.posMac = Utils.GetMacAddress();
            posMaster.lastLoginTime = Utils.CurrentDateTimeToString;

            try
            {
                // Any exception thrown while posting or saving the result is caught below: it is
                // logged and the generic failure message is shown.
                DrasaRia.ResultModel.ResultModel<DrasaRia.ResultModel.Response> resultModel = HttpPostBLL.EditOrAddClient(posMaster);
                if (resultModel.IsSuccess && resultModel.Data!=null)
                {
                    // Only code "0" counts as success, and the record that gets saved is parsed
                    // from the response's data string, not taken from posMaster.
                    if (resultModel.Data.code.Equals("0"))
                    {
                        JsonFile<POSClientMaster> jsonFile = new JsonFile<POSClientMaster>();
                        POSClientMaster masterSave = jsonFile.GetInstanceByStr(resultModel.Data.data);
                        // If parsing returns null, nothing is saved, no message appears and the
                        // dialog stays open.
                        if (masterSave != null)
                        {
                            POSClientBLL.GetInstance().Add(masterSave);

                            //保存到本地
                            INIFile.GetInstance().IniWriteValue("ebiz", INIType.POSID,strPosId);

                            // These static settings are set only after the record and the INI
                            // value are written, so they change only when both writes succeed.
                            SysConfig.POSId = strPosId;
                            SysConfig.POSClientId = posMaster.id;

                            DrasaRiaMessageBox.ShowMsg("保存成功!");

                            // Setting DialogResult ends a modal ShowDialog call, and the caller
                            // receives OK.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // The server's own message is shown when it has one; otherwise the generic
                        // failure text is shown.
                        if (!string.IsNullOrEmpty(resultModel.Data.msg))
                        {
                            DrasaRiaMessageBox.ShowMsg(resultModel.Data.msg, "提示");
                        }
                        else
                        {
                            DrasaRiaMessageBox.ShowMsg("保存失败，请联系管理员!");
                        }
                    }
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("保存失败，请联系管理员!");
                }
            }
            catch (Exception ex)
            {
                //保存日志
                Log.SaveLogByError("收银机" + ex.Message);
                DrasaRiaMessageBox.ShowMsg("保存失败，请联系管理员!");
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        void BtnCancelClick(object sender, EventArgs e)
        {
            //删除本地中心库中的店铺信息
            StoreBLL.GetInstance().DelStore();

            //删除本地中心库中posuser信息
            SwapBLL.GetInstance().DelPosUser();

            // The two deletions above run first, so Cancel reaches the caller only after the
            // stored store and pos-user data are gone.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
