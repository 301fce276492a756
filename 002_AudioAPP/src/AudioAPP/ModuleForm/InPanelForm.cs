/*
 * Shows one input channel of a DeviceRP48 and lets the user edit it: gain, mute, phase, the
 * dynamics and EQ bypasses, and the group and level readouts. LoadParamFromDevice binds the device
 * and calls ShowParam, which copies the channel's privateData into the controls. While ShowParam
 * runs, the gain handler is detached and IsDataUpdating is set, so filling the controls sends
 * nothing back. Button clicks flip a value in deviceRP48.privateData and send it, and the device's
 * replies come back through DoAckMsg, which usually ends in another ShowParam. The buttons act on
 * deviceRP48.SelInChannelNo, which DoAckMsg sets when a CMD_SelChannel names this form's channel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AudioAPP.Device;

namespace AudioAPP.ModuleForm
{
    public partial class InPanelForm : ModuleBaseFrm
    {
        /// <summary>
        /// Compared with data[1] of a CMD_SelChannel message, so this form reacts only to
        /// selections of its own channel type.
        /// </summary>
        public byte InOutType = 0;
        private DeviceRP48 deviceRP48 = null;
        /// <summary>
        /// Number of EQ bands currently bypassed. ShowEQButton fills it and btnEQ_Click reads it
        /// and overwrites it to decide the next toggle direction.
        /// </summary>
        private int EQBypassCount = 0;
        /// <summary>
        /// Background colours that mark group labels 1 to 4 when the channel belongs to that group.
        /// </summary>
        Color GroupedColor_1 = Color.FromArgb(77, 120, 90);
        Color GroupedColor_2 = Color.FromArgb(99, 180, 150);
        Color GroupedColor_3 = Color.FromArgb(99, 200, 51);
        Color GroupedColor_4 = Color.FromArgb(155, 230, 200);
        public InPanelForm()
        {
            InitializeComponent();
            this.Width = 76;
            // The inline colours below override the colours set in InitializeComponent.
            this.FrmBackColor = this.ChildControlColor;
            this.SetFormStyle();

            LblLine.BackColor = Color.FromArgb(0, 0, 0);
            gainValue.BackColor = Color.FromArgb(51, 51, 51);
            lblComp.BackColor = Color.FromArgb(26, 26, 26);
            lblLevel.BackColor = Color.FromArgb(26, 26, 26);
            proLevel.BackColor = Color.FromArgb(26, 26, 26);
            proLevel.BarColor = Color.FromArgb(153, 255, 00);
            proComp.BackColor = Color.FromArgb(26, 26, 26);
            proComp.BarColor = Color.FromArgb(153, 255, 00);
            lblGroup1.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup2.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup3.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup4.BackColor = Color.FromArgb(26, 26, 26);

            // Stacks LblLine, gainValue and lblComp under the title with 2-pixel gaps, so they
            // follow the title's position rather than the designer's fixed coordinates.
            this.LblLine.Left = this.lblTitle.Left;
            this.LblLine.Top = this.lblTitle.Top + this.lblTitle.Height + 2;
            gainValue.Left = this.lblTitle.Left;
            gainValue.Top = this.LblLine.Top + this.LblLine.Height + 2;

            lblComp.Left = gainValue.Left;
            lblComp.Top = gainValue.Top + gainValue.Height + 2;

            SetTraceBarButton(gainBar, 1);
            this.gainValue.MouseWheel += new MouseEventHandler(GainValue_MouseWheel);
        }
        public void GainValue_MouseWheel(Object sender, MouseEventArgs e)
        {
            // Each wheel event moves the bar by one SmallChange up or down, and the bar's
            // ValueChanged then sends the gain as usual.
            if (e.Delta > 0)
                gainBar.Value += gainBar.SmallChange;
            else
                gainBar.Value -= gainBar.SmallChange;
        }
        /// <summary>
        /// 重载此方法，以实现不同的端口参数载入。
        /// 打开FORM时调用
        /// </summary>
        public override
        void LoadParamFromDevice()
        {
            // With no device bound, nothing is wired and the controls keep their designer
            // defaults.
            if (theDevice == null)
            {
                return;
            }
            
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // Removing the handler before adding it keeps a single subscription when this method
            // runs again, for example after each CMD_SelChannel.
            this.gainBar.ValueChanged -= new System.EventHandler(this.gainBar_ValueChanged);
            this.gainBar.ValueChanged += new System.EventHandler(this.gainBar_ValueChanged);
            // The cast assumes the bound device is a DeviceRP48, and every later method reads
            // deviceRP48 rather than theDevice.
            deviceRP48 = (DeviceRP48)theDevice;
            ShowParam();
        }

        /// <summary>
        /// 在ui上显示参数的方法
        /// </summary>
        public override
        void ShowParam()
        {
            
            // A form whose channel index is past the device's input count is hidden instead of
            // filled, which also keeps the array reads below in range.
            if (FrmChannelNo >= theDevice.InchannelNum)
            {
                this.Hide();
                return;
            }

            // Detaching the handler stops the gain assignment below from echoing a CMD_InputGain
            // back to the device.
            this.gainBar.ValueChanged -= new System.EventHandler(this.gainBar_ValueChanged);
            IsDataUpdating = true;

            SetCHTitle(deviceRP48.publicData.InputLabel[FrmChannelNo].CHName, FrmChannelNo, "");

            // Source value 2 shows a red TEST tag, and any other value shows LINE.
            if (deviceRP48.privateData.Input[FrmChannelNo].InSource != 2)
            {
                LblLine.BackColor = Color.Black;
                LblLine.ForeColor = Color.White;
                LblLine.Text = "LINE";
            }
            else
            {
                LblLine.BackColor = Color.Red;
                LblLine.ForeColor = Color.White;
                LblLine.Text = "TEST";
            }
            // The device stores gain offset by 600 and the bar shows tenths of a dB from -600 to
            // 150. For example, Gain 450 gives bar -150, shown as -15.
            gainBar.Value = deviceRP48.privateData.Input[FrmChannelNo].Gain - 600;
            gainValue.Text = (gainBar.Value / 10.000).ToString();

            SetButtonBackColor(btnMute, deviceRP48.privateData.Input[FrmChannelNo].Mute);
            SetButtonBackColor(btnPhase, deviceRP48.privateData.Input[FrmChannelNo].Phase);
            SetButtonBackColor(btnComp, deviceRP48.privateData.Input[FrmChannelNo].Compressor.Bypass);
            SetButtonBackColor(btnNoise, deviceRP48.privateData.Input[FrmChannelNo].NoiseGate.Bypass);
            SetButtonBackColor(btnDelay, deviceRP48.privateData.Input[FrmChannelNo].Delay.Bypass);


            // Every group label is reset first, so a channel that has left a group loses its
            // highlight.
            lblGroup1.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup2.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup3.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup4.BackColor = Color.FromArgb(26, 26, 26);

            // The loop stops at the first entry equal to 1 to 4, so at most one group label is
            // lit. Entries with other values are skipped.
            for (int i = 0; i < deviceRP48.privateData.Input[FrmChannelNo].Group.Length; i++)
            {
                if (deviceRP48.privateData.Input[FrmChannelNo].Group[i] == 1)
                {
                    lblGroup1.BackColor = GroupedColor_1;
                    break;
                }
                else if (deviceRP48.privateData.Input[FrmChannelNo].Group[i] == 2)
                {
                    lblGroup2.BackColor = GroupedColor_2;
                    break;
                }
                else if (deviceRP48.privateData.Input[FrmChannelNo].Group[i] == 3)
                {
                    lblGroup3.BackColor = GroupedColor_3;
                    break;
                }
                else if (deviceRP48.privateData.Input[FrmChannelNo].Group[i] == 4)
                {
                    lblGroup4.BackColor = GroupedColor_4;
                    break;
                }
            }

            ShowEQButton();
            IsDataUpdating = false;
            this.gainBar.ValueChanged += new System.EventHandler(this.gainBar_ValueChanged);
        }

        /// <summary>
        /// 显示EQ旁路按钮
        /// </summary>
        private void ShowEQButton()
        {
            // Counts the bypassed bands. The EQ button shows the bypassed (dark) colour only when
            // every band is bypassed, and green if any band is active.
            EQBypassCount = 0;
            for (int n = 0; n < deviceRP48.Equalizer_NUM; n++)
            {
                EQBypassCount += deviceRP48.privateData.Input[FrmChannelNo].Equalizer[n].Bypass;
            }

            SetButtonBackColor(btnEQ, (EQBypassCount == deviceRP48.Equalizer_NUM ? 1 : 0));
        }
        /// <summary>
        /// 接收并处理设备发回的消息的方法
        /// </summary>
        public override
        void DoAckMsg(Object o, EventArgs e)
        {
            // Messages are ignored by forms whose channel is hidden for being out of range.
            if (FrmChannelNo >= theDevice.InchannelNum)
                return;
            DeviceRP48.DEVICE_MESSAGE rxmsg = (DeviceRP48.DEVICE_MESSAGE)o;
            // Drops replies from any other device by matching the product ID and the MAC, rebuilt
            // from the first six deviceid bytes as hyphen-separated uppercase hex pairs.
            if (theDevice.ProductID != rxmsg.productid ||
                !theDevice.DeviceMAC.Equals(string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",
                            rxmsg.deviceid[0],
                            rxmsg.deviceid[1],
                            rxmsg.deviceid[2],
                            rxmsg.deviceid[3],
                            rxmsg.deviceid[4],
                            rxmsg.deviceid[5])))
                return;
            switch (rxmsg.commandid)
            {
                case (byte)DeviceRP48.CODE.CMD_InputTime:   //  设备发回的名称消息
                case (byte)DeviceRP48.CODE.CMD_InputLabel:
                    SetCHTitle(deviceRP48.publicData.InputLabel[FrmChannelNo].CHName, FrmChannelNo, "");
                    break;
                case (byte)DeviceRP48.CODE.REP_INPUT_LVL:   //  输入信号电平
                    // Level byte to dB is data/2 - 103.5. For example, 207 reads 0.0 and 255 reads
                    // 24.0, which is also the bar's Maximum.
                    lblLevel.Text = (Math.Round((rxmsg.data[FrmChannelNo] / 2.0 - 103.5), 1)).ToString("0.0");
                    proLevel.Value = rxmsg.data[FrmChannelNo];
                    break;
                case (byte)DeviceRP48.CODE.REP_INCOMP_GR:   //  输入压限器增益衰减
                    proComp.Value = rxmsg.data[FrmChannelNo];
                    // Gain reduction is the byte divided by 5. For example, 50 reads 10.
                    lblComp.Text = (Math.Round((rxmsg.data[FrmChannelNo] / 5.0), 1)).ToString();
                    break;
                case (byte)DeviceRP48.CODE.CMD_IOPara_CHG:
                    ShowParam();
                    break;
                case (byte)DeviceRP48.CODE.CMD_Program_CHG:
                    // A program change redraws only when the program now active on the device is
                    // the one this document holds.
                    if (deviceRP48.CurDocIndex == deviceRP48.publicData.ProgramID)
                        ShowParam();
                    break;
                case (byte)DeviceRP48.CODE.CMD_SelChannel:
                    // Every form of the same type first clears its selection, and only the named
                    // channel reselects itself and becomes the target of the button handlers.
                    if (rxmsg.data[1] == this.InOutType)
                    {
                        SetFormSelStatus(0);
                        if (FrmChannelNo == rxmsg.data[0])
                        {
                            SetFormSelStatus(1);
                            deviceRP48.SelInChannelNo = FrmChannelNo;
                        }
                        LoadParamFromDevice();
                    }
                    break;
                case (byte)DeviceRP48.CODE.CMD_InputMute:   // 设备返回输入通道静音
                case (byte)DeviceRP48.CODE.CMD_InputGain:   // 设备返回输入通道增益
                case (byte)DeviceRP48.CODE.CMD_InputSource:
                case (byte)DeviceRP48.CODE.CMD_InputPhase:   // 设备返回输入通道相位
                case (byte)DeviceRP48.CODE.CMD_InputNoiseGate:   // 设备返回输入通道噪声门信息
                case (byte)DeviceRP48.CODE.CMD_InputCompressor:   // 设备返回输入通道压限器信息
                case (byte)DeviceRP48.CODE.CMD_InputDelay:
                case (byte)DeviceRP48.CODE.CMD_InputEQ:   // 设备返回输入通道EQ信息
                    ShowParam();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 发送控制命令到设备 的方法
        /// </summary>
        public override
        void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            // Always sends length 0, whatever the caller passes in lenght.
            theDevice.SendMsgToDevice((byte)command, channelno, msgparam, 0);
        }

        #region local method

        /// <summary>
        /// The phase button shows its state as "-" for 0 and "+" otherwise. Mute turns red when
        /// set, and all other buttons, phase included, get their colour from ESetButtonBackColor.
        /// </summary>
        private void SetButtonBackColor(Button btn, int flag)
        {
            if (btn == btnPhase)
            {
                if (flag == 0)
                {
                    btnPhase.Text = "-";
                }
                else
                {
                    btnPhase.Text = "+";
                }
            }
            if (btn == btnMute)
            {
                if (flag == 0)
                {
                    btnMute.BackColor = Color.FromArgb(26, 26, 26);
                }
                else
                {
                    btnMute.BackColor = Color.Red;
                }
            }
            else
                ESetButtonBackColor(btn, flag);
        }

        /// <summary>
        /// Flag 0 gives green and flag 1 dark grey. Any other value leaves the colour unchanged.
        /// </summary>
        public void ESetButtonBackColor(Button btn, int flag)
        {
            //按钮颜色由绿色变为灰
            if (flag == 0)
            {
                btn.BackColor = Color.Green;
            }
            else if (flag == 1)
            {
                btn.BackColor = Color.FromArgb(26, 26, 26);
            }
        }
        #endregion

        #region event
        private void gainValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string szText = tb.Text;
            double dbExValue = 0.0f;
            // A space is replaced with '\0', which keeps it out of the text box.
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';
            // Backspace passes through without validation.
            if (e.KeyChar == 0x8)
            {
                return;
            }
            else if (e.KeyChar == '-')
            {
                // A minus sign is accepted at once into an empty or fully selected box, where "-"
                // alone would fail to parse below.
                if (tb.Text.Length == 0 || tb.SelectionLength == tb.Text.Length)
                    return;
            }
            if (e.KeyChar != '\r')
            {
                // Builds the text the box would hold after the key. For example, "12.5" with "2"
                // selected and "3" typed becomes "132.5", then the selected character after the
                // insert is removed, giving "13.5".
                szText = szText.Insert(tb.SelectionStart, e.KeyChar.ToString());
                if (tb.SelectionLength == tb.Text.Length)
                {
                    szText = e.KeyChar.ToString();
                }
                else if (tb.SelectionLength > 0)
                {
                    szText = szText.Remove((tb.SelectionStart + 1), tb.SelectionLength);
                }
            }
            try
            {
                dbExValue = Double.Parse(szText);
                // Values are checked in tenths against the bar limits, so the accepted range is
                // -60.0 to 15.0. For example, "20" gives 200 and the key is rejected.
                if (dbExValue * 10 > gainBar.Maximum || dbExValue * 10 < gainBar.Minimum)
                {
                    e.KeyChar = '\0';
                }
                else
                {
                    // Only Enter commits, by setting the bar, whose ValueChanged handler then
                    // sends the gain.
                    if (e.KeyChar == '\r')
                        gainBar.Value = (int)(dbExValue * 10);
                }
                return;
            }
            catch { }
            // Text that does not parse rejects the key.
            e.KeyChar = '\0';
        }
        private void gainBar_ValueChanged(object sender, EventArgs e)
        {
            // Acts only when the bar differs from the stored gain, so re-showing the stored value
            // sends nothing.
            if (deviceRP48.privateData.Input[FrmChannelNo].Gain != gainBar.Value + 600)
            {
                gainValue.Text = (gainBar.Value / 10.000).ToString();
                // While ShowParam is filling the controls, only the text is refreshed.
                if (IsDataUpdating)
                    return;
                deviceRP48.privateData.Input[FrmChannelNo].Gain = (ushort)(gainBar.Value + 600);
                // Gain, mute and phase are sent with the channel number plus 3, while the noise
                // gate, delay, compressor and EQ commands use the raw channel number.
                deviceRP48.SendMsgToDevice((byte)DeviceRP48.CODE.CMD_InputGain, (byte)(FrmChannelNo + 3), deviceRP48.privateData.Input[FrmChannelNo].Gain, 0);
            }
        }
        private void btnMute_Click(object sender, EventArgs e)
        {
            // (x + 1) % 2 flips 0 and 1.
            deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Mute = (byte)((deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Mute + 1) % 2);
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_InputMute, (byte)(deviceRP48.SelInChannelNo + 3), deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Mute);
        }
        private void btnPhase_Click(object sender, EventArgs e)
        {
            deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Phase = (byte)((deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Phase + 1) % 2);
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_InputPhase, (byte)(deviceRP48.SelInChannelNo + 3), deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Phase);
        }

        private void btnNoise_Click(object sender, EventArgs e)
        {
            deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].NoiseGate.Bypass = (byte)((deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].NoiseGate.Bypass + 1) % 2);
            // After the block is sent, CMD_MachinePara_CHG follows, as it does for the delay,
            // compressor and EQ buttons.
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_InputNoiseGate, deviceRP48.SelInChannelNo, deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].NoiseGate);

            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_MachinePara_CHG, deviceRP48.SelInChannelNo, 0);
        }

        private void btnEQ_Click(object sender, EventArgs e)
        {
            byte nBypass = 0;
            // From no bands bypassed, or a mix, every band is bypassed. From a count of 7, every
            // band is re-enabled.
            switch (EQBypassCount)
            {
                case 0:
                    nBypass = 1;
                    EQBypassCount = 7;
                    break;
                case 7:
                    nBypass = 0;
                    EQBypassCount = 0;
                    break;
                default:
                    nBypass = 1;
                    EQBypassCount = 7;
                    break;
            }
            for (int n = 0; n < deviceRP48.Equalizer_NUM; n++)
            {
                // Only bands whose state actually changes are sent, each as its own CMD_InputEQ
                // carrying the band index.
                if (deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Equalizer[n].Bypass != nBypass)
                {
                    deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Equalizer[n].Bypass = nBypass;
                    UI_EQParam uidata = new UI_EQParam();
                    uidata.PEQNo = (byte)n;
                    uidata.EQParam = deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Equalizer[n];
                    SendParamToDevice((ushort)DeviceRP48.CODE.CMD_InputEQ, deviceRP48.SelInChannelNo, uidata);
                }
            }
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_MachinePara_CHG, deviceRP48.SelInChannelNo, 0);
        }

        private void btnDelay_Click(object sender, EventArgs e)
        {
            deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Delay.Bypass = (byte)((deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Delay.Bypass + 1) % 2);
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_InputDelay, deviceRP48.SelInChannelNo, deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Delay);
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_MachinePara_CHG, deviceRP48.SelInChannelNo, 0);
        }

        private void btnComp_Click(object sender, EventArgs e)
        {
            deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Compressor.Bypass = (byte)((deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Compressor.Bypass + 1) % 2);
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_InputCompressor, deviceRP48.SelInChannelNo, deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Compressor);
            SendParamToDevice((ushort)DeviceRP48.CODE.CMD_MachinePara_CHG, deviceRP48.SelInChannelNo, 0);
        }

        private void LblLine_Click(object sender, EventArgs e)
        {
            // The designer wires this to the labels and level bars, so clicking them brings this
            // form to the front.
            this.Activate();
        }
        #endregion
    }
}
