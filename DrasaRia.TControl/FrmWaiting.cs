/*
 * Runs a handler supplied by the caller on a background thread while a borderless modal form shows
 * a wait message, and closes the form by setting DialogResult. OnShown starts the worker thread
 * and a 200 ms UI timer. The worker sets _Completed, and sets _WorkError if the handler throws.
 * Each timer tick reads those fields, updates the elapsed-seconds label, and either closes the
 * form on completion or aborts the worker once the time limit is reached. Message holds the
 * outcome after closing: empty on success, otherwise the exception text or the timeout or cancel
 * text.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 等待窗体：在后台线程执行操作，期间显示提示信息；操作结束或超时后自动关闭。
    /// 关闭后 Message 为空表示操作成功完成，否则为异常或超时信息。
    /// </summary>
    public class FrmWaiting : Form
    {
        #region 字段
        private readonly EventHandler<EventArgs> _Method;
        private readonly int _MaxWaitTime;
        private readonly bool _CancelEnable;
        /// <summary>
        /// Elapsed milliseconds, counted by adding one timer interval per tick rather than measured
        /// from a clock.
        /// </summary>
        private int _WaitTime;
        private Thread _WorkThread;
        /// <summary>
        /// Written by the worker thread and read by the timer tick on the UI thread; volatile so
        /// each tick sees the latest value.
        /// </summary>
        private volatile bool _Completed;
        private string _WorkError;
        private readonly Label labMessage;
        private readonly Label labTimer;
        #endregion

        #region 属性
        /// <summary>定时检查操作状态的计时器</summary>
        public System.Windows.Forms.Timer _Timer { get; set; }

        /// <summary>操作结果信息：成功为空，失败为异常信息，超时为超时提示</summary>
        public string Message { get; private set; } = string.Empty;

        /// <summary>当前显示的等待提示</summary>
        public string strWait
        {
            get { return labMessage.Text; }
            set
            {
                // Marshals the change to the UI thread, so the worker can change the text while it
                // runs.
                if (labMessage.InvokeRequired)
                    labMessage.BeginInvoke(new Action(() => labMessage.Text = value));
                else
                    labMessage.Text = value;
            }
        }

        /// <summary>操作过程中通知新的等待提示</summary>
        public event EventHandler<string> EventNotify;
        #endregion

        #region 构造
        public FrmWaiting(EventHandler<EventArgs> method, int maxWaitTime, string waitMessage)
            : this(method, maxWaitTime, waitMessage, false, true)
        {
        }

        /// <param name="method">要执行的操作</param>
        /// <param name="maxWaitTime">最长等待秒数</param>
        /// <param name="waitMessage">等待提示</param>
        /// <param name="cancelEnable">是否允许按 Esc 取消等待</param>
        /// <param name="timerVisable">是否显示已等待秒数</param>
        public FrmWaiting(EventHandler<EventArgs> method, int maxWaitTime, string waitMessage, bool cancelEnable, bool timerVisable)
        {
            _Method = method;
            // Stored in milliseconds so it can be compared directly with _WaitTime.
            _MaxWaitTime = maxWaitTime * 1000;
            _CancelEnable = cancelEnable;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(17, 151, 235);
            Size = new Size(360, 90);
            // KeyPreview routes key presses to the form first, which lets OnKeyDown see Esc.
            KeyPreview = true;
            labMessage = new Label { Text = waitMessage, ForeColor = Color.White, Font = new Font("微软雅黑", 12F), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };
            labTimer = new Label { ForeColor = Color.White, TextAlign = ContentAlignment.MiddleRight, Dock = DockStyle.Bottom, Height = 20, Visible = timerVisable };
            Controls.Add(labMessage);
            Controls.Add(labTimer);
            _Timer = new System.Windows.Forms.Timer { Interval = 200 };
            _Timer.Tick += TimerTick;
        }
        #endregion

        #region 方法
        /// <summary>通知新的等待提示（可在工作线程中调用）</summary>
        public void NotifyWaitingTipe(string msg)
        {
            // Raised on the calling thread, so a handler called from the worker must marshal any
            // UI change, as the strWait setter does.
            EventNotify?.Invoke(this, msg);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The worker starts only after the form is visible. IsBackground keeps it from holding
            // the process open.
            _WorkThread = new Thread(() =>
            {
                try
                {
                    _Method?.Invoke(this, EventArgs.Empty);
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    _WorkError = ex.Message;
                }
                _Completed = true;
            }) { IsBackground = true };
            _WorkThread.Start();
            _Timer.Start();
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // After 15 ticks _WaitTime is 3000 and the label shows 3秒.
            _WaitTime += _Timer.Interval;
            labTimer.Text = string.Format("{0}秒", _WaitTime / 1000);
            if (_Completed)
            {
                _Timer.Stop();
                Message = _WorkError ?? string.Empty;
                // A handler that threw closes the form with Abort; one that finished normally
                // closes it with OK.
                DialogResult = _WorkError == null ? DialogResult.OK : DialogResult.Abort;
            }
            else if (_WaitTime >= _MaxWaitTime)
            {
                // With maxWaitTime 10, _MaxWaitTime is 10000, and the timeout fires on the 50th
                // tick if the worker has not finished.
                StopWork(string.Format("处理数据超时{0}秒，结束当前操作！", _MaxWaitTime / 1000));
            }
        }

        private void StopWork(string message)
        {
            _Timer.Stop();
            Message = message;
            try
            {
                // Any exception from Abort is ignored; the form closes as Cancel either way.
                _WorkThread?.Abort();
            }
            catch (Exception)
            {
            }
            DialogResult = DialogResult.Cancel;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Esc is honored only when cancelEnable was passed and the work has not finished yet.
            if (_CancelEnable && e.KeyCode == Keys.Escape && !_Completed)
                StopWork("操作已取消！");
        }
        #endregion
    }
}
