/*
 * Shows and edits per-channel delay and bypass settings for a DeviceRP48, one row per channel, for
 * either its input or its output channels. Each row's controls carry the row index in their Tag
 * ("0" to "7"), and the two whole-form buttons carry "100" and "101", so every handler finds its
 * channel by parsing Tag. LoadParamFromDevice must run first: it binds the device, sizes MsgParam,
 * fills the rows through ShowParam and UpdateChannelName, and attaches the slider handlers. Each
 * user edit changes MsgParam, writes it into the device's private data through SendParamToDevice
 * and sends it. Acks arriving in DoAckMsg refresh the rows or the channel names.
 */
using System;
using System.Windows.Forms;
using Gdu.WinFormUI;

using AudioAPP.Device;

namespace AudioAPP.ModuleForm
{
    public partial class InDelayForm : ModuleBaseFrm
    {
        /// <summary>
        /// Set from theDevice in LoadParamFromDevice; every handler below dereferences it, so none
        /// may run before that call.
        /// </summary>
        DeviceRP48 deviceRP48 = null;
        /// <summary>
        /// Working copy of each shown channel's delay settings, indexed by row (Tag), not by device
        /// channel number.
        /// </summary>
        Delay_Param[] MsgParam;
        /// <summary>
        /// 0 selects input channels; any other value selects output channels with ChannelOffset 8.
        /// </summary>
        int InOutType = 0;
        int ShowDelayNum = 0;
        /// <summary>
        /// Added to the row index when sending, so output row 1 goes out as channel 9.
        /// </summary>
        byte ChannelOffset = 0;

        public InDelayForm()
        {
            InitializeComponent();
            this.SetFormStyle();//添加模块窗口样式管理
        }

        /// <summary>
        /// Builds the form for output channels when type is non-zero; the parameterless constructor
        /// leaves it on inputs.
        /// </summary>
        public InDelayForm(int type)
        {
            InitializeComponent();
            this.SetFormStyle();//添加模块窗口样式管理
            InOutType = type;
        }

        public override void LoadParamFromDevice()
        {
            if (theDevice == null)
                return;
            deviceRP48 = (theDevice as DeviceRP48);
            // Row count comes from the device, and only rows with Tag below ShowDelayNum are
            // shown; with 4 channels, rows 4 to 7 stay hidden.
            if (InOutType == 0)
            {
                ChannelOffset = 0;
                MsgParam = new Delay_Param[theDevice.InchannelNum];
                ShowDelayNum = theDevice.InchannelNum;
            }
            else
            {
                ChannelOffset = 8;
                MsgParam = new Delay_Param[theDevice.OutchannnelNum];
                ShowDelayNum = theDevice.OutchannnelNum;
            }
            // ShowParam must run before UpdateChannelName, because the latter only labels name
            // buttons that are already visible.
            ShowParam();
            UpdateChannelName();

            AudioAPP.Data.BarButtonStytle BarButtonStytle = new AudioAPP.Data.BarButtonStytle();
            BarButtonStytle.themeBar.ButtonLength1 = 12;
            BarButtonStytle.themeBar.ButtonLength2 = 12;
            foreach(Control ctrl in this.Controls)
            {
                if (ctrl is AudioControl.TraceBarText)
                {
                    AudioControl.TraceBarText txt = (AudioControl.TraceBarText)ctrl;
                    this.SetTraceBarButton(txt.traceValue, 0);
                    // Attached after ShowParam has set the initial slider values, so loading the
                    // form does not send values back to the device.
                    txt.ValueTraceBar.ValueChanged += new EventHandler(this.TraceBar_ValueChanged); // set the event for slide bar value change event.
                    txt.ValueTraceBar.Click += new EventHandler(this.ValueTraceBar_Click);
                    txt.ValueTextBox.Click += new EventHandler(this.ValueTraceBar_Click);
                }
            }
        }

        /// <summary>
        /// Copies the device's stored delays into MsgParam, then syncs each tagged control.
        /// IsDataUpdating stays true throughout so that value changes made here are not sent.
        /// </summary>
        public override void ShowParam()
        {
            IsDataUpdating = true;
            if (InOutType == 0)
            {
                for (int i = 0; i < theDevice.InchannelNum; i++)
                {
                    MsgParam[i] = deviceRP48.privateData.Input[i].Delay;
                }
            }
            else
            {
                for (int i = 0; i < theDevice.OutchannnelNum; i++)
                {
                    MsgParam[i] = deviceRP48.privateData.Output[i].Delay;
                }
            }
            int BypassCount = 0;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl == null) continue;
                if (ctrl.Tag == null)
                    continue;
                int j = 0;
                try
                {
                    // Controls whose Tag is not a number are skipped.
                    j = int.Parse(ctrl.Tag.ToString());
                }
                catch (Exception e)
                {
                    continue;
                }
                // Rows within range are made visible, and rows beyond it are hidden.
                if (j < ShowDelayNum)
                {
                    ctrl.Visible = true;
                    if (ctrl is AudioControl.TraceBarText)
                    {
                        AudioControl.TraceBarText txt = (AudioControl.TraceBarText)ctrl;
                        // The handler is detached while the value is set, so that refreshing from
                        // the device does not echo a CMD_DELAY back.
                        if (txt.ValueTraceBar.Value != MsgParam[j].Dealy)
                        {
                            txt.ValueTraceBar.ValueChanged -= new EventHandler(this.TraceBar_ValueChanged);
                            txt.ValueTraceBar.Value = MsgParam[j].Dealy;
                            txt.ValueTraceBar.ValueChanged += new EventHandler(this.TraceBar_ValueChanged);                            
                        }
                    }
                    else if (ctrl is Button)
                    {
                        Button btn = (Button)ctrl;
                        string nameNo = btn.Name;
                        // "Power" sits after "Btn", so IndexOf returns 3; name and reset buttons
                        // do not match here.
                        if (nameNo.IndexOf("Power") > 0)
                        {
                            this.SetPowerButton(btn, MsgParam[j].Bypass);
                            BypassCount += MsgParam[j].Bypass;
                        }                        
                    }
                }
                else
                {
                    // Tags 100 and 101 mark the whole-form buttons, which must stay visible even
                    // though they are above ShowDelayNum.
                    if (j >= 100)
                        continue;
                    ctrl.Visible = false;
                }
        

            }
            // The all-button shows its bypassed state only when every shown channel is bypassed.
            // With 4 rows bypassed as 1,1,1,0 the sum is 3, not 4, so it shows "ON".
            this.SetPowerButton(this.BtnPowerAll, BypassCount == ShowDelayNum ? 1 : 0);                
            IsDataUpdating = false;
        }
        /// <summary>
        /// onoff 1 (bypass set) gives a red "OFF" button, and any other value gives a black "ON"
        /// button. BtnPowerAll_Click reads the red colour back as its state.
        /// </summary>
        private void SetPowerButton(Button btn, int onoff)
        {
            if (onoff == 1)
            {
                btn.BackColor = System.Drawing.Color.Red;
                btn.ForeColor = System.Drawing.Color.Black;
                btn.Text = "OFF";
            }
            else
            {
                btn.BackColor = System.Drawing.Color.Black;
                btn.ForeColor = System.Drawing.Color.White;
                btn.Text = "ON";
            }
        }

        /// <summary>
        /// channelno already includes ChannelOffset; the stored parameter is updated before the
        /// message is sent.
        /// </summary>
        public override void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            if (InOutType == 0)
            {
                deviceRP48.privateData.Input[channelno].Delay = (Delay_Param)msgparam;
            }
            else
            {
                // Removes the offset again to index the output array: channel 9 writes Output[1].
                deviceRP48.privateData.Output[channelno - ChannelOffset].Delay = (Delay_Param)msgparam;
            }
            theDevice.SendMsgToDevice(command, channelno, msgparam, 0);
        }

        public override void DoAckMsg(object o, EventArgs e)
        {
            DeviceRP48.DEVICE_MESSAGE msgack = (DeviceRP48.DEVICE_MESSAGE)o;

            // Formats the first six bytes of the ack's device id as dash-separated upper-case hex
            // pairs, the form in which DeviceMAC is compared.
            string deviceMAC = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", msgack.deviceid[0], msgack.deviceid[1], msgack.deviceid[2], msgack.deviceid[3], msgack.deviceid[4], msgack.deviceid[5]);
            // Acks from any other product or device are ignored.
            if (theDevice.ProductID != msgack.productid || !theDevice.DeviceMAC.Equals(deviceMAC))
                return;
            switch (msgack.commandid)
            {
                case DeviceRP48.CMD_GETPUBDATA:
                case DeviceRP48.CMD_SETLABEL:
                case DeviceRP48.CMD_APP_SWITCHCHANNEL:
                    UpdateChannelName();
                    break;
                case DeviceRP48.CMD_GETPRIMODE:
                    // Refreshes only when the device's current program is the one being edited.
                    if (deviceRP48.CurDocIndex == deviceRP48.publicData.ProgramID)
                    {
                        this.ShowParam();
                    }
                    break;
                case DeviceRP48.CMD_DELAY:
                    this.ShowParam();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Labels each visible name button with its channel label, highlights the device's selected
        /// channel, and puts that channel's name in the title. It also stores the selected channel
        /// in FrmChannelNo, which the click handlers compare against.
        /// </summary>
        private void UpdateChannelName()
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl == null) continue;
                if (ctrl.Tag == null)
                    continue;
                if (ctrl is Button)
                {
                    Button namebtn = (Button)ctrl;
                    int j = 0;
                    try
                    {
                        j = int.Parse(namebtn.Tag.ToString());
                    }
                    catch (Exception e)
                    {
                        continue;
                    }
                    byte curSelChannelNo = 0;
                    string nameNo = namebtn.Name;
                    if (namebtn.Visible && nameNo.IndexOf("Name") >= 0)
                    {
                        string chName;
                        if (InOutType == 0)
                        {
                            curSelChannelNo = deviceRP48.SelInChannelNo;
                            // Label bytes are decoded with the system default encoding.
                            chName = System.Text.Encoding.Default.GetString(deviceRP48.publicData.InputLabel[j].CHName);
                        }
                        else
                        {
                            curSelChannelNo = deviceRP48.SelOutChannelNo;
                            chName = System.Text.Encoding.Default.GetString(deviceRP48.publicData.OutputLabel[j].CHName);
                        }
                        this.FrmChannelNo = curSelChannelNo;
                        // Padding NULs become spaces and are then trimmed, so a fixed-length label
                        // yields just its text.
                        chName = chName.Replace('\0', ' ');
                        chName = chName.Trim();
                        if (j != curSelChannelNo)
                        {
                            namebtn.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
                        }
                        else
                        {
                            namebtn.BackColor = System.Drawing.Color.FromArgb(0, 204, 255);
                            this.lblTitle.Text = "延时-" + chName;
                        }

                        namebtn.Text = chName;
                    }
                }
            }
        }
        /// <summary>
        /// Flips the all-button first and then uses its new colour as the state: red sets Bypass 1
        /// on every shown channel, black sets 0.
        /// </summary>
        private void BtnPowerAll_Click(object sender, EventArgs e)
        {
            if (this.BtnPowerAll.BackColor == System.Drawing.Color.Red)
            {
                this.BtnPowerAll.Text = "ON";
                this.BtnPowerAll.BackColor = System.Drawing.Color.Black;
                this.BtnPowerAll.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                this.BtnPowerAll.Text = "OFF";
                this.BtnPowerAll.BackColor = System.Drawing.Color.Red;
                this.BtnPowerAll.ForeColor = System.Drawing.Color.Black;
            }
            for (int i = 0; i < ShowDelayNum; i++)
            {
                MsgParam[i].Bypass = (byte)(this.BtnPowerAll.BackColor == System.Drawing.Color.Red ? 1 : 0);
            }

            foreach (Control ctrl in this.Controls)
            {
                if (ctrl == null) continue;
                if (ctrl.Tag == null) 
                    continue;
                // Tags longer than one character (100, 101) are skipped here, before int.Parse
                // runs.
                if (ctrl.Tag.ToString().Length > 1)
                    continue;
                int j = int.Parse(ctrl.Tag.ToString());
                if (j >= ShowDelayNum)
                    continue;
                if (ctrl is Button)
                {
                    Button btn = (Button)ctrl;
                    string nameNo = btn.Name;
                    // One CMD_DELAY goes out per shown channel, through its power button. The
                    // per-channel buttons change only when ShowParam runs again, for example on a
                    // CMD_DELAY ack.
                    if (nameNo.IndexOf("Power") > 0)
                    {
                        this.SendParamToDevice(DeviceRP48.CMD_DELAY, (byte)(j + ChannelOffset), MsgParam[j], 0);
                    }
                }
            }
        }
        /// <summary>
        /// Zeroes the delay of every shown row and sends each row's parameters to the device.
        /// </summary>
        private void BtnClearAll_Click(object sender, EventArgs e)
        {
            int i = 0;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is AudioControl.TraceBarText)
                {
                    i = int.Parse(ctrl.Tag.ToString());
                    if (i >= ShowDelayNum)
                        continue;
                    AudioControl.TraceBarText txt = (AudioControl.TraceBarText)ctrl;
                    txt.ValueTraceBar.Value = 0;
                    this.MsgParam[i].Dealy = 0;
                    this.SendParamToDevice(DeviceRP48.CMD_DELAY, (byte)(i + ChannelOffset), MsgParam[i], 0);
                }
            }
        }
        /// <summary>
        /// Resets one row's delay to zero; the clicked reset button's Tag is matched against the
        /// slider's Tag to find the row.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is AudioControl.TraceBarText)
                {
                    AudioControl.TraceBarText txt = (AudioControl.TraceBarText)ctrl;
                    if(btn.Tag.ToString() == txt.Tag.ToString())
                    {
                        int i = int.Parse(txt.Tag.ToString());
                        // If the row is not the device's selected channel, a channel switch is
                        // sent first so that the device selects it before the new delay arrives.
                        if (i != FrmChannelNo)
                        {
                            deviceRP48.SendMsgToDevice(DeviceRP48.CMD_APP_SWITCHCHANNEL, (byte)i, InOutType, 0);
                        }
                        txt.ValueTraceBar.Value = 0;
                        this.MsgParam[i].Dealy = 0;
                        this.SendParamToDevice(DeviceRP48.CMD_DELAY, (byte)(i + ChannelOffset), MsgParam[i], 0);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles bypass for the clicked row: (0 + 1) % 2 gives 1, and (1 + 1) % 2 gives 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            int i = int.Parse(btn.Tag.ToString());
            if (i != FrmChannelNo)
            {
                deviceRP48.SendMsgToDevice(DeviceRP48.CMD_APP_SWITCHCHANNEL, (byte)i, InOutType, 0);
            }
            MsgParam[i].Bypass = (byte)((MsgParam[i].Bypass + 1) % 2);
            this.SendParamToDevice(DeviceRP48.CMD_DELAY, (byte)(i + ChannelOffset), MsgParam[i], 0);
        }

        /// <summary>
        /// The slider's parent TraceBarText holds the row Tag; its value is stored as the row's
        /// delay.
        /// </summary>
        private void TraceBar_ValueChanged(Object sender, EventArgs e)
        {
            GMTrackBar GMTB = (GMTrackBar)sender;
            AudioControl.TraceBarText SliderBarText = GMTB.Parent as AudioControl.TraceBarText;
            int id = int.Parse(GMTB.Parent.Tag.ToString());
            MsgParam[id].Dealy = (ushort)GMTB.Value;
            // While ShowParam is refreshing, IsDataUpdating suppresses the send, so values read
            // from the device are not written back.
            if (IsDataUpdating == false)
                this.SendParamToDevice(DeviceRP48.CMD_DELAY, (byte)(id + ChannelOffset), MsgParam[id], 0);            
        }
        /// <summary>
        /// Clicking a row's slider or text box makes the device select that channel if it is not
        /// already the current one.
        /// </summary>
        private void ValueTraceBar_Click(Object sender, EventArgs e)
        {
            AudioControl.TraceBarText SliderBarText = (sender as Control).Parent as AudioControl.TraceBarText;
            int i = int.Parse(SliderBarText.Tag.ToString());
            if (i != FrmChannelNo)
            {
                deviceRP48.SendMsgToDevice(DeviceRP48.CMD_APP_SWITCHCHANNEL, (byte)i, InOutType, 0);
            }
        }
    }
}
