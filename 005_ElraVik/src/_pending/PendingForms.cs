// 占位：以下设置页由另一位开发者实现后替换本文件（仅为使 ElraVik 可编译）
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaRia.Common;

namespace ElraVik
{
    public partial class FrmBarCcSet : Form
    {
        public FrmBarCcSet(BarCodesCaleType type) { }
        public List<BarCodeSetData> PluTypeList { get; set; }
    }
    public partial class FrmBarTldSet : Form
    {
        public List<BarCodeSetData> PluTypeList { get; set; }
    }
    public partial class FrmHWSetting : Form { }
    public partial class FrmItemSetup : Form { }
    public partial class FrmMainUISetting : Form { }
}
