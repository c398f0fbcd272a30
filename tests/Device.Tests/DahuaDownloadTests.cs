using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using DrasaRia.Common;
using DrasaRia.DataModel.Items;
using ElraVik;
using Xunit;

namespace Device.Tests
{
    public class DahuaDownloadTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, Private).Invoke(form, args);
        }

        [Fact]
        public void DahuaDownload_SendsPluLinesOfTwoWeighedItems_ToTheScaleIp()
        {
            string sent = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BarCode", "sent", "127.0.0.1.txt");
            if (File.Exists(sent)) File.Delete(sent);
            var items = new List<ItemSkuMaster>
            {
                new ItemSkuMaster { itemCode = "00123", itemName = "苹果", suggestPrice = 12.5m, measureFlag = "Z", ElecPLU = "7", validityDays = 3 },
                new ItemSkuMaster { itemCode = "456", itemName = "香蕉", suggestPrice = 6.8m, measureFlag = "Z" }
            };
            using (var form = new FrmBarCodeSet())
            {
                ((System.Windows.Forms.TextBox)form.GetType().GetField("txtElecPrefixItem", Private).GetValue(form)).Text = "21";
                // the form's files under the test folder instead of the test host's StartupPath
                form.GetType().GetField("strDicBarCode", Private).SetValue(form, AppDomain.CurrentDomain.BaseDirectory + "\\BarCode");
                form.GetType().GetField("strBarCodeFileName", Private).SetValue(form, AppDomain.CurrentDomain.BaseDirectory + "\\BarCode\\BarCode.txt");
                // as DownBarCode: DHSell.ini + PLU file written by the form, then per scale its IP and the Dahua sender
                Assert.True((bool)Call(form, "CreateConfig", ProcessType.Export));
                Assert.True((bool)Call(form, "GetBarCodeForTxt", BarCodesCaleType.DHTM_A, NewAndOldType.New, ProcessType.Download, items,
                    AclassDataType.Plu, PackDef.PACKTYPE.PACK_TITLE, 0));
            }
            string tips = null;
            Assert.False(BarCodeScale.GetInstance().CreateDhPluIp("192.168.1", "1", ref tips));
            Assert.Contains("192.168.1", tips);
            Assert.True(BarCodeScale.GetInstance().CreateDhPluIp("127.0.0.1", "", ref tips));
            Assert.StartsWith("下发成功", BarCodeScale.RunDHExec());

            string[] lines = File.ReadAllLines(sent, Encoding.UTF8);
            Assert.Equal(3, lines.Length);
            Assert.Contains("PluType=3", lines[0]);
            Assert.StartsWith("1P0007A2100123001250" + "0" + "000000" + "003" + "21", lines[1]);
            Assert.EndsWith("##苹果##苹果##", lines[1]);
            Assert.StartsWith("1P0456A2100456000680" + "0" + "000000" + "000" + "21", lines[2]);
            Assert.EndsWith("##香蕉##香蕉##", lines[2]);
        }
    }
}
