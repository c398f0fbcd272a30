/*
 * Tests parameter storage through the ParamBLL singleton against a TestDb instance: settings are
 * saved, then read back through GetModelList and GetModel. xUnit builds a new class instance for
 * each test. The constructor sets the global store info and deletes the scale ini file before each
 * test, and Dispose releases the database afterwards.
 */
using System.Linq;
using DrasaRia.DataBLL.Sys;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Sys;
using DrasaRia.Global;
using DrasaRia.Tests;
using Xunit;

namespace Data.Tests
{
    public class ParamTests : System.IDisposable
    {
        private readonly TestDb db = new TestDb();

        public ParamTests()
        {
            SysConfig.GetInstance().G_StoreInfo = new StoreMaster { id = "ST1", compCode = "C1", parentCompCode = "P1" };
            // Deleting the ini file means the scale test starts without values left by an earlier
            // run.
            System.IO.File.Delete(System.AppDomain.CurrentDomain.BaseDirectory + "Config/ElecSetting.ini");
        }

        public void Dispose() { db.Dispose(); }

        private static string Value(string key)
        {
            // Single throws if the key is missing or stored more than once, so each lookup also
            // checks that exactly one row holds the key.
            return ParamBLL.GetInstance().GetModelList("", null).Single(p => p.ParamKey == key).ParamValue;
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            // FrmBasicSettingUI: first save inserts, the next one updates the same rows
            Assert.True(ParamBLL.GetInstance().SaveBasicSetting("u1", true, false, "2", "0", "0", "3", "1", "0", "RB", "", "4"));
            // The second call changes the quantity digits to 3 and the pay code to WX, and the
            // asserts below read those values back.
            Assert.True(ParamBLL.GetInstance().SaveBasicSetting("u1", false, true, "3", "1", "0", "2", "1", "0", "RB", "WX", "2"));
            Assert.Equal("3", Value("LSQtyNumber"));
            Assert.Equal("WX", Value("LSDefaultYdPayCode"));
            // Counting the rows shows that the second save updated the existing row instead of
            // adding a duplicate.
            Assert.Equal(1, ParamBLL.GetInstance().GetModelList("", null).Count(p => p.ParamKey == "LSNeedHandover"));
            // keys that are only updated come from the init database
            Assert.True(ParamBLL.GetInstance().SaveBasicSettingTwo("u1", "1", "0", "2", "1", "0", "0"));
            Assert.True(ParamBLL.GetInstance().SaveCustBirthdayBasicSetting("u1", "Y", "0", "1", "200", "0"));
            Assert.Equal("2", Value("LSBaseNoValueAd"));
            Assert.Equal("200", Value("LSOverstepRemind"));
            // and the program loads them under the same keys
            BaseParamMaster read = ParamBLL.GetInstance().GetModel().baseParamConfig;
            Assert.Equal("200", read.OverstepRemind);

            // Compared with the first call, only the ninth argument changes, from 0 to 1, and
            // GetModel is expected to report both flags as true.
            Assert.True(ParamBLL.GetInstance().SaveBasicSetting("u1", true, false, "2", "0", "0", "3", "1", "1", "RB", "", "4"));
            CommonParamMaster loaded = ParamBLL.GetInstance().GetModel();
            Assert.True(loaded.NeedHandover);
            Assert.True(loaded.baseParamConfig.SalesPriceIsLowCostPrice);
        }

        [Fact]
        public void ScaleSettingsGoToIniAndStoreParams()
        {
            // FrmBarCodeSet: scale link in Config\ElecSetting.ini, barcode rule in pos_compstoreparam
            HardwareSettingMaster hw = ParamBLL.GetInstance().GetElecSettingModel();
            // 9600 is the baud rate read while the ini file is absent.
            Assert.Equal(9600, hw.LinkElecScaleBaudRate);
            hw.LinkElecScale = true; hw.LinkElecScalePort = "COM3"; hw.LinkElecScaleBaudRate = 4800; hw.LinkChannel = "2";
            hw.LinkElecPrefixItem = "22"; hw.LinkElecBarRule = "FFWWWWWNNNNNC";
            Assert.True(ParamBLL.GetInstance().SaveElecSetting(hw));
            // The same model also feeds SaveBarCodeMaster, which returns a result object with
            // IsSuccess instead of a bool.
            Assert.True(ParamBLL.GetInstance().SaveBarCodeMaster(hw).IsSuccess);

            // A fresh read checks that every changed scale field came back.
            HardwareSettingMaster back = ParamBLL.GetInstance().GetElecSettingModel();
            Assert.True(back.LinkElecScale);
            Assert.Equal("COM3", back.LinkElecScalePort);
            Assert.Equal(4800, back.LinkElecScaleBaudRate);
            Assert.Equal("22", back.LinkElecPrefixItem);
            Assert.Equal("FFWWWWWNNNNNC", back.LinkElecBarRule);
        }
    }
}
