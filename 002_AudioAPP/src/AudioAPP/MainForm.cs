/*
 * Main window that lists the devices a scan thread finds, shows the views of the selected device
 * and connects to it. Scan replies arrive off the UI thread and are passed through BeginInvoke to
 * AddScanDevice, which builds one DeviceRP48 and one DevicePanel for each new product id and MAC
 * pair. Clicking a panel selects its device and rebuilds the home page and channel strips, each
 * one subscribed to the device's notifications. Connect starts the device thread and a 200 ms
 * timer that sends the system password once the link is up, then watches the password check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using AudioAPP.Data;
using AudioAPP.Device;
using AudioAPP.ModuleForm;

namespace AudioAPP
{
    /// <summary>
    /// 主窗口：设备列表、连接登录、各视图窗口
    /// </summary>
    public class MainForm : Form
    {
        private ScanDeviceThread scanThread = null;         //扫描设备线程
        private DeviceRP48 selDevice = null;                //当前选中设备
        private DevicePanel selPanel = null;                //当前选中设备面板
        /// <summary>
        /// Kept apart from selDevice, so the timer keeps following the device being connected even
        /// if another panel is selected meanwhile.
        /// </summary>
        private DeviceRP48 connectDevice = null;            //正在连接的设备
        /// <summary>
        /// Splits the connect timer into two phases: waiting for the link, then waiting for the
        /// password result.
        /// </summary>
        private bool pswSent = false;                       //已发送系统密码
        /// <summary>
        /// Start of the attempt in PublicData.GetTickCount units; it is compared with
        /// BaseDevice.DISConnect_Times for the time-out.
        /// </summary>
        private long connectTicks = 0;                      //开始连接的时间
        private HomeForm homeForm = null;                   //主页
        /// <summary>
        /// Closed and cleared whenever another device is selected. Editor windows opened from the
        /// home page are not in this list.
        /// </summary>
        private List<ModuleBaseFrm> viewForms = new List<ModuleBaseFrm>();  //当前设备的视图窗口

        /// <summary>
        /// Background colors of unselected and selected panels; DevicePanel_Click swaps them.
        /// </summary>
        private Color PanelColor = Color.FromArgb(51, 51, 51);
        private Color PanelSelColor = Color.FromArgb(0, 102, 153);

        private Panel pnlTool;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnConnect;
        private Button btnLink;
        private Button btnCopy;
        private Label lblIP;
        private TextBox txtIP;
        private Label lblMask;
        private TextBox txtMask;
        private Label lblGateway;
        private TextBox txtGateway;
        private Button btnChangeIP;
        private Label lblStatus;
        private FlowLayoutPanel pnlDevList;
        private Panel pnlViews;
        private Timer tmrConnect;
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            scanThread = new ScanDeviceThread();
            scanThread.SetMsgNotifyMethod += ScanDeviceNotify;
            scanThread.StartThread();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops before the threads, so no tick runs against a device whose thread is
            // being stopped.
            tmrConnect.Stop();
            scanThread.AbortThread();
            foreach (DevicePanel panel in PublicData.DevicePanelList)
            {
                DeviceRP48 dev = (DeviceRP48)panel.Tag;
                // A device whose thread was never started is skipped.
                if (dev.deviceThread != null)
                {
                    dev.StopDeviceThread();
                }
            }
        }

        #region 设备列表

        //扫描线程收到回复（非UI线程）
        private void ScanDeviceNotify(byte[] buffer)
        {
            // BeginInvoke queues AddScanDevice on the UI thread without making the scan thread
            // wait.
            this.BeginInvoke(new ScanDeviceEvent(AddScanDevice), new object[] { buffer });
        }

        //扫描回复生成设备及设备面板
        private void AddScanDevice(byte[] buffer)
        {
            DeviceRP48 dev = new DeviceRP48();
            DeviceRP48.DEVICE_MESSAGE msg = (DeviceRP48.DEVICE_MESSAGE)dev.BytesToStruct(buffer, buffer.Length, typeof(DeviceRP48.DEVICE_MESSAGE));
            if (msg.commandid != DeviceRP48.CMD_SCANDEVICE)
            {
                return;
            }
            // Uses the first six deviceid bytes as upper-case hex pairs joined by '-'.
            string mac = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",
                msg.deviceid[0], msg.deviceid[1], msg.deviceid[2], msg.deviceid[3], msg.deviceid[4], msg.deviceid[5]);
            // Repeated replies from a device already listed, matched by product id and MAC, add no
            // second panel.
            foreach (DevicePanel panel in PublicData.DevicePanelList)
            {
                BaseDevice d = (BaseDevice)panel.Tag;
                if (d.ProductID == msg.productid && d.DeviceMAC.Equals(mac))
                {
                    return;
                }
            }
            //数据为设备的公用数据
            Pubic_Data pd = (Pubic_Data)dev.BytesToStruct(msg.data, msg.data.Length, typeof(Pubic_Data));
            Array.Copy(msg.deviceid, dev.DeviceID, DeviceRP48.DEVICEID_LEN);
            dev.DeviceMAC = mac;
            dev.ProductID = msg.productid;
            dev.DeviceIP = new IPAddress(pd.IP).ToString();
            // Decodes with the system default code page; zero padding becomes spaces, and Trim
            // removes them at both ends.
            dev.DeviceName = Encoding.Default.GetString(pd.Description).Replace('\0', ' ').Trim();
            dev.DeviceLocation = Encoding.Default.GetString(pd.Location).Replace('\0', ' ').Trim();
            dev.SubMask = new IPAddress(pd.SubnetMask).ToString();
            dev.GateWayIP = new IPAddress(pd.GateWay).ToString();
            dev.DevGroupID = pd.DeviceGroup;
            dev.publicData = pd;

            DevicePanel devPanel = new DevicePanel(dev);
            devPanel.BackColor = PanelColor;
            devPanel.Click += new EventHandler(DevicePanel_Click);
            // Later scans and closing search this list, and they read each device back from its
            // panel's Tag.
            PublicData.DevicePanelList.Add(devPanel);
            pnlDevList.Controls.Add(devPanel);
        }

        private void DevicePanel_Click(object sender, EventArgs e)
        {
            DevicePanel panel = (DevicePanel)sender;
            // Clicking the selected panel again does nothing, so its views are not rebuilt.
            if (panel == selPanel)
            {
                return;
            }
            if (selPanel != null)
            {
                selPanel.BackColor = PanelColor;
            }
            selPanel = panel;
            selPanel.BackColor = PanelSelColor;
            selDevice = (DeviceRP48)panel.Tag;
            txtIP.Text = selDevice.DeviceIP;
            txtMask.Text = selDevice.SubMask;
            txtGateway.Text = selDevice.GateWayIP;
            ShowDeviceViews();
        }

        #endregion

        #region 视图窗口

        //为选中设备打开主页、输入输出通道条
        private void ShowDeviceViews()
        {
            foreach (ModuleBaseFrm frm in viewForms)
            {
                frm.Close();
            }
            viewForms.Clear();

            // Built before the strips because the strips' top edge depends on the home page's
            // height.
            homeForm = new HomeForm();
            homeForm.mainFrm = this;
            homeForm.Size = new Size(1340, 510);     //容纳4路输入、8路输出的功能框
            AddView(homeForm, 0, 0);

            int left = 0;
            // With the home height of 510, the strips start at y 512 in a single row, each 2 px
            // right of the previous one, and the all-outputs strip comes last.
            int top = homeForm.Height + 2;
            for (int i = 0; i < selDevice.InchannelNum; i++)
            {
                InPanelForm inFrm = new InPanelForm();
                inFrm.Name = "InPanelForm" + (i + 1).ToString();
                // The channel number is zero-based, while the form name counts from 1.
                inFrm.FrmChannelNo = (byte)i;
                AddView(inFrm, left, top);
                left += inFrm.Width + 2;
            }
            for (int i = 0; i < selDevice.OutchannnelNum; i++)
            {
                OutPanelForm outFrm = new OutPanelForm();
                outFrm.Name = "OutPanelForm" + (i + 1).ToString();
                outFrm.FrmChannelNo = (byte)i;
                outFrm.InOutType = 1;
                AddView(outFrm, left, top);
                left += outFrm.Width + 2;
            }
            AllOutPanelForm allFrm = new AllOutPanelForm();
            AddView(allFrm, left, top);
        }

        /// <summary>
        /// The device is given to the form before it subscribes and before Show. TopLevel must be
        /// false before the form can be added to pnlViews as a child control.
        /// </summary>
        private void AddView(ModuleBaseFrm frm, int left, int top)
        {
            frm.SetDevice(selDevice);
            selDevice.SetMsgNotifyMethod += frm.AckMsgNotify;
            frm.TopLevel = false;
            // Only direct children are hooked; focus on a control nested deeper raises GotFocus on
            // that control, not on these.
            foreach (Control c in frm.Controls)     //Mono不为嵌入的窗体触发Enter，由子控件获得焦点时转发通道切换
            {
                c.GotFocus += delegate { frm.NotifyChannelSwitch(); };
            }
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(left, top);
            pnlViews.Controls.Add(frm);
            frm.Show();
            viewForms.Add(frm);
        }

        //主页功能框点击，打开对应编辑窗口
        public void HomeBackPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Expects "name-channel", for example "outpeq-3" opens PEQForm(1) for output channel
            // 3. Text that does not split into two parts is ignored, and the part after the dash
            // must parse as a byte.
            string[] sel = homeForm.SelectFunPanel.Split('-');
            if (sel.Length != 2)
            {
                return;
            }
            byte channel = byte.Parse(sel[1]);
            byte inOutType = 0;
            ModuleBaseFrm frm = null;
            switch (sel[0])
            {
                case "inpeq":
                    frm = new PEQForm(0);
                    break;
                case "outpeq":
                    frm = new PEQForm(1);
                    inOutType = 1;
                    break;
                case "indelay":
                    frm = new InDelayForm(0);
                    break;
                case "outdelay":
                    frm = new InDelayForm(1);
                    inOutType = 1;
                    break;
                case "incomp":
                    frm = new COMPForm();
                    break;
                case "outcomp":
                    frm = new COMPForm();
                    inOutType = 1;
                    break;
                default:    //噪声门、矩阵、限幅器无编辑窗口
                    return;
            }
            frm.InOutType = inOutType;
            frm.FrmChannelNo = channel;
            // The device's selected input or output channel is moved to the channel being edited.
            if (inOutType == 0)
            {
                selDevice.SelInChannelNo = channel;
            }
            else
            {
                selDevice.SelOutChannelNo = channel;
            }
            frm.SetDevice(selDevice);
            selDevice.SetMsgNotifyMethod += frm.AckMsgNotify;
            // Editors are owned by this form through Show(this) and are not kept in viewForms.
            // Their close button closes them by finding its own form.
            frm.CloseButton.Click += new EventHandler(EditorClose_Click);
            frm.Show(this);
            // The device is then told to switch to this channel, with inOutType 0 for input and 1
            // for output.
            selDevice.SendMsgToDevice(DeviceRP48.CMD_APP_SWITCHCHANNEL, channel, inOutType);
        }

        private void EditorClose_Click(object sender, EventArgs e)
        {
            ((Button)sender).FindForm().Close();
        }

        #endregion

        #region 连接设备

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (selDevice == null)
            {
                return;
            }
            connectDevice = selDevice;
            // The password is read from the box at click time.
            connectDevice.DevSysPassword = txtPassword.Text;
            // The device thread is created once per device and reused for later connects.
            if (connectDevice.deviceThread == null)
            {
                connectDevice.StartDeviceThread();
            }
            connectDevice.deviceThread.ConnectToDev();
            pswSent = false;
            // Resetting pswSent and the start tick restarts both phases of tmrConnect_Tick.
            connectTicks = PublicData.GetTickCount();
            lblStatus.Text = "正在连接 " + connectDevice.DeviceName;
            tmrConnect.Start();
        }

        //连接后发送系统密码，等待验证结果
        private void tmrConnect_Tick(object sender, EventArgs e)
        {
            // Phase one sends the password once, as soon as the link is Connected. If the link is
            // not up within DISConnect_Times, the timer stops and the link is closed.
            if (!pswSent)
            {
                if (connectDevice.DeviceStatus == BaseDevice.DEVICE_STATUS.Connected)
                {
                    connectDevice.CheckSysPsw();
                    pswSent = true;
                }
                else if (PublicData.GetTickCount() - connectTicks > BaseDevice.DISConnect_Times)
                {
                    tmrConnect.Stop();
                    connectDevice.deviceThread.CloseDevConnection();
                    lblStatus.Text = "无法连接 " + connectDevice.DeviceName;
                }
                return;
            }
            // Phase two treats CheckPswStatus 1 as refused and 0 as accepted; any other value
            // leaves the timer polling.
            if (connectDevice.CheckPswStatus == 1)
            {
                tmrConnect.Stop();
                lblStatus.Text = connectDevice.DeviceName + " 拒绝了密码";
            }
            else if (connectDevice.CheckPswStatus == 0)
            {
                tmrConnect.Stop();
                lblStatus.Text = connectDevice.DeviceName + " 已连接";
            }
        }

        #endregion

        #region 其他功能

        //输入通道联动
        private void btnLink_Click(object sender, EventArgs e)
        {
            if (selDevice == null)
            {
                return;
            }
            ChannelLinkForm linkForm = new ChannelLinkForm();
            linkForm.SetDevice(selDevice);
            linkForm.InOutType = 0;
            // The window is shown modally and disposed afterwards, because closing a form shown
            // with ShowDialog does not dispose it.
            linkForm.ShowDialog();
            linkForm.Dispose();
        }

        //通道复制
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (selDevice == null)
            {
                return;
            }
            ChannelCopy copyForm = new ChannelCopy();
            copyForm.SetDevice(selDevice);
            copyForm.ShowDialog();
            copyForm.Dispose();
        }

        //修改设备IP地址
        private void btnChangeIP_Click(object sender, EventArgs e)
        {
            if (selDevice == null)
            {
                return;
            }
            DeviceAddress addr = new DeviceAddress(0);
            Array.Copy(selDevice.DeviceID, addr.deviceid, DeviceRP48.DEVICEID_LEN);
            // All three addresses must parse before anything is sent. A FormatException from any
            // of them leaves the device untouched.
            try
            {
                // GetAddressBytes gives four bytes for an IPv4 address.
                addr.ip = IPAddress.Parse(txtIP.Text).GetAddressBytes();
                addr.subnetmask = IPAddress.Parse(txtMask.Text).GetAddressBytes();
                addr.gateway = IPAddress.Parse(txtGateway.Text).GetAddressBytes();
            }
            catch (FormatException)
            {
                lblStatus.Text = "IP地址格式错误";
                return;
            }
            // The local copies are updated only when UpdateDevIP reports success; Invalidate then
            // asks the panel to repaint.
            if (selDevice.UpdateDevIP(addr))
            {
                selDevice.DeviceIP = txtIP.Text;
                selDevice.SubMask = txtMask.Text;
                selDevice.GateWayIP = txtGateway.Text;
                selPanel.Invalidate();
                lblStatus.Text = "IP地址已修改";
            }
            else
            {
                lblStatus.Text = "IP地址修改失败";
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Controls are added to the form with pnlViews first and pnlTool last. Docking lays them
        /// out in reverse order, so the tool bar takes the top, the device list the left, and
        /// pnlViews fills the rest. tmrConnect ticks every 200 ms once started.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnLink = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblMask = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.btnChangeIP = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlDevList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlViews = new System.Windows.Forms.Panel();
            this.tmrConnect = new System.Windows.Forms.Timer(this.components);
            this.pnlTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.pnlTool.Controls.Add(this.lblPassword);
            this.pnlTool.Controls.Add(this.txtPassword);
            this.pnlTool.Controls.Add(this.btnConnect);
            this.pnlTool.Controls.Add(this.btnLink);
            this.pnlTool.Controls.Add(this.btnCopy);
            this.pnlTool.Controls.Add(this.lblIP);
            this.pnlTool.Controls.Add(this.txtIP);
            this.pnlTool.Controls.Add(this.lblMask);
            this.pnlTool.Controls.Add(this.txtMask);
            this.pnlTool.Controls.Add(this.lblGateway);
            this.pnlTool.Controls.Add(this.txtGateway);
            this.pnlTool.Controls.Add(this.btnChangeIP);
            this.pnlTool.Controls.Add(this.lblStatus);
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.ForeColor = System.Drawing.Color.White;
            this.pnlTool.Location = new System.Drawing.Point(0, 0);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(1516, 34);
            this.pnlTool.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(4, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(36, 16);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(42, 6);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(80, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(128, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(60, 26);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "连接";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnLink
            // 
            this.btnLink.Location = new System.Drawing.Point(196, 4);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(100, 26);
            this.btnLink.TabIndex = 3;
            this.btnLink.Text = "输入通道联动";
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(300, 4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(80, 26);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "通道复制";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(392, 9);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(20, 16);
            this.lblIP.TabIndex = 5;
            this.lblIP.Text = "IP";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(414, 6);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(100, 21);
            this.txtIP.TabIndex = 6;
            // 
            // lblMask
            // 
            this.lblMask.Location = new System.Drawing.Point(520, 9);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(36, 16);
            this.lblMask.TabIndex = 7;
            this.lblMask.Text = "掩码";
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(558, 6);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(100, 21);
            this.txtMask.TabIndex = 8;
            // 
            // lblGateway
            // 
            this.lblGateway.Location = new System.Drawing.Point(664, 9);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(36, 16);
            this.lblGateway.TabIndex = 9;
            this.lblGateway.Text = "网关";
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(702, 6);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(100, 21);
            this.txtGateway.TabIndex = 10;
            // 
            // btnChangeIP
            // 
            this.btnChangeIP.Location = new System.Drawing.Point(808, 4);
            this.btnChangeIP.Name = "btnChangeIP";
            this.btnChangeIP.Size = new System.Drawing.Size(80, 26);
            this.btnChangeIP.TabIndex = 11;
            this.btnChangeIP.Text = "修改IP";
            this.btnChangeIP.Click += new System.EventHandler(this.btnChangeIP_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(896, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(360, 16);
            this.lblStatus.TabIndex = 12;
            // 
            // pnlDevList
            // 
            this.pnlDevList.AutoScroll = true;
            this.pnlDevList.BackColor = System.Drawing.Color.Black;
            this.pnlDevList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDevList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlDevList.ForeColor = System.Drawing.Color.White;
            this.pnlDevList.Location = new System.Drawing.Point(0, 34);
            this.pnlDevList.Name = "pnlDevList";
            this.pnlDevList.Size = new System.Drawing.Size(172, 766);
            this.pnlDevList.TabIndex = 1;
            this.pnlDevList.WrapContents = false;
            // 
            // pnlViews
            // 
            this.pnlViews.AutoScroll = true;
            this.pnlViews.BackColor = System.Drawing.Color.Black;
            this.pnlViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlViews.Location = new System.Drawing.Point(172, 34);
            this.pnlViews.Name = "pnlViews";
            this.pnlViews.Size = new System.Drawing.Size(1344, 766);
            this.pnlViews.TabIndex = 2;
            // 
            // tmrConnect
            // 
            this.tmrConnect.Interval = 200;
            this.tmrConnect.Tick += new System.EventHandler(this.tmrConnect_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1516, 800);
            this.Controls.Add(this.pnlViews);
            this.Controls.Add(this.pnlDevList);
            this.Controls.Add(this.pnlTool);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AudioAPP";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.pnlTool.ResumeLayout(false);
            this.pnlTool.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
