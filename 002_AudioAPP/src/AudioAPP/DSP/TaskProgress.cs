/*
 * Waits, as a borderless topmost 240x60 box centred on screen, until the static flag
 * ModuleBaseFrm.QuitTask turns true: after the box appears, its timer reads the flag every 100 ms
 * and closes the box once it is set. Nothing here resets the flag, so it must be false when the
 * box is shown or the box closes at the first tick.
 */
using System;
using System.Windows.Forms;
using AudioAPP.ModuleForm;

namespace AudioAPP.DSP
{
    /// <summary>
    /// 等待窗口：ModuleBaseFrm.StartTask 显示，ModuleBaseFrm.QuitTask 为 true 时自行关闭
    /// </summary>
    public class TaskProgress : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Timer timerQuit;

        public TaskProgress()
        {
            InitializeComponent();
        }

        private void TaskProgress_Shown(object sender, EventArgs e)
        {
            timerQuit.Start();
        }

        private void timerQuit_Tick(object sender, EventArgs e)
        {
            if (ModuleBaseFrm.QuitTask)
            {
                timerQuit.Stop();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblInfo = new System.Windows.Forms.Label();
            this.timerQuit = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(240, 60);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "正在处理，请稍候...";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerQuit
            // 
            this.timerQuit.Interval = 100;
            this.timerQuit.Tick += new System.EventHandler(this.timerQuit_Tick);
            // 
            // TaskProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TaskProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TaskProgress";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.TaskProgress_Shown);
            this.ResumeLayout(false);
        }
    }
}
