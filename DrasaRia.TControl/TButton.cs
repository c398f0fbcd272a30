/*
 * A button that clicks itself when its KeyCode, including modifier keys, is pressed in its own
 * form. It is registered as an application-wide message filter only while its handle exists and
 * KeyCode is not None. PreFilterMessage swallows the matching key-down message after calling
 * PerformClick. TEscButton only presets KeyCode to Escape.
 */
using System;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 功能按钮：在所在窗体中按下 KeyCode 对应的快捷键即执行点击
    /// </summary>
    public class TButton : Button, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private Keys _KeyCode = Keys.None;
        /// <summary>
        /// Records whether this instance is currently in the application's filter list, so that it
        /// is added or removed only on a change of state.
        /// </summary>
        private bool _Filtering;

        /// <summary>按钮对应的功能名称</summary>
        public string FunctionName { get; set; }

        /// <summary>快捷键</summary>
        public Keys KeyCode
        {
            get { return _KeyCode; }
            set { _KeyCode = value; UpdateFilter(); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateFilter();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_Filtering)
            {
                Application.RemoveMessageFilter(this);
                _Filtering = false;
            }
            base.OnHandleDestroyed(e);
        }

        private void UpdateFilter()
        {
            // A button without a handle, or with no key set, needs no filter.
            bool need = _KeyCode != Keys.None && IsHandleCreated;
            if (need && !_Filtering)
                Application.AddMessageFilter(this);
            else if (!need && _Filtering)
                Application.RemoveMessageFilter(this);
            _Filtering = need;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                return false;
            // The virtual-key code from WParam is combined with the modifiers currently held down,
            // so a KeyCode of Ctrl+S matches only while Control is pressed.
            Keys key = (Keys)(m.WParam.ToInt64() & (long)Keys.KeyCode) | Control.ModifierKeys;
            if (key != _KeyCode || !Visible || !Enabled)
                return false;
            // 只响应发往本按钮所在窗体的按键
            Control target = Control.FromChildHandle(m.HWnd);
            Form form = FindForm();
            // The message's window must belong to this button's form; the same key pressed in
            // another open form is passed on untouched.
            if (target == null || form == null || (target as Form ?? target.FindForm()) != form)
                return false;
            PerformClick();
            // Returning true stops the key from reaching the focused control.
            return true;
        }
    }

    /// <summary>
    /// 取消按钮：默认快捷键为 Esc
    /// </summary>
    public class TEscButton : TButton
    {
        public TEscButton()
        {
            KeyCode = Keys.Escape;
        }
    }
}
