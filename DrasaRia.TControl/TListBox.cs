using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 列表框
    /// </summary>
    public class TListBox : ListBox
    {
    }
}
