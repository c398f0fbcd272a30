/*
 * Polls an INI flag every two seconds from a hidden window. When the "ebiz" flag reads "1", it
 * resets it to "0", deletes the local ebiz.db and the sales database file, then kills processes
 * named like ResetEbiz. Errors are logged, not thrown.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;

using DrasaRia.Common;
using DrasaRia.TLog;

namespace ResetEbiz
{
	public class ResetEbiz : Form
	{
		private System.Timers.Timer resetEbiz = new System.Timers.Timer();
		private System.ComponentModel.IContainer components = null;
		
		public ResetEbiz()
		{
			InitializeComponent();
			// Elapsed runs on a thread-pool thread, so ExchangeStore runs off the UI thread.
			resetEbiz.Interval = 2000;
			resetEbiz.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerElapsed);
			resetEbiz.Enabled = true;   
			resetEbiz.Start();
			this.Load += new EventHandler(ResetEbizLoad);
		}
		
		private void ResetEbizLoad(object sender, EventArgs e)
		{
			// Hiding on Load keeps the window invisible while the timer keeps polling.
			this.Hide();
		}
		
		private void TimerElapsed(Object sender, ElapsedEventArgs e)
		{
			ExchangeStore();
		}
		private static readonly object lockReading = new object();
		private void ExchangeStore()
		{
			string left = INIFile.GetInstance().IniReadValue("ebiz", INIType.resetEbiz.ToString());
			if (left == "1")
			{
				// The flag is cleared before deleting, so a failed delete is not retried on later
				// ticks.
				INIFile.GetInstance().IniWriteValue("ebiz", INIType.resetEbiz, "0");
				string startupPath = Application.StartupPath;
				string path = startupPath + "\\AppData\\ebiz.db";
				try
				{
					File.Delete(path);
					// If the first delete throws, the outer catch skips this delete and the
					// process loop.
					path = Utils.GetSalesDbFilePath();
					File.Delete(path);
					Process[] processes = Process.GetProcesses();
					for (int i = 0; i < processes.Length; i++)
					{
						try
						{
							// This match also covers the running instance, so the loop can end
							// this process.
							if (processes[i].ProcessName.ToString().Contains("ResetEbiz"))
							{
								processes[i].Kill();
							}
						}
						catch (Exception ex)
						{
                            Log.SaveLogByError(ex.Message);
						}
					}
				}
				catch (Exception ex2)
				{
                    Log.SaveLogByError(ex2.Message);
				}
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(116, 0);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}
	}
}
