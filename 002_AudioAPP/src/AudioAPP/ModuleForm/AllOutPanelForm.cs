/*
 * Buttons that switch one setting on or off for every output channel of a DeviceRP48 at once, and
 * show the combined state of all channels. LoadParamFromDevice stores the cast device and calls
 * ShowParam, which adds up each per-channel flag in privateData and recolours or relabels the
 * matching button. Each click handler writes the toggled value into every channel's privateData
 * entry and sends one message per channel, or per EQ band. DoAckMsg refreshes the display when a
 * matching device reports a change. deviceRP48 must be set by LoadParamFromDevice before ShowParam
 * or any click handler runs.
 */
using AudioAPP.Device;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace AudioAPP.ModuleForm
{
    public partial class AllOutPanelForm :ModuleBaseFrm
    {
        public AllOutPanelForm()
        {
            InitializeComponent();

            // This runs before the colour assignments below, so those assignments win for the form
            // and panel BackColor.
            this.SetFormStyle();

            this.BackColor = Color.FromArgb(0, 0, 0);
            panel1.BackColor = base.ChildControlColor;
            panel2.BackColor = base.ChildControlColor;
        }

        /// <summary>
        /// Same object as base.theDevice, cast to DeviceRP48; it stays null until
        /// LoadParamFromDevice finds a device.
        /// </summary>
        DeviceRP48 deviceRP48 = null;


        public override void LoadParamFromDevice()
        {
            if (base.theDevice == null)
            {
                return;
            }
            // The cast throws InvalidCastException if theDevice is any other device type.
            deviceRP48 = (DeviceRP48)base.theDevice;
            this.ShowParam();
        }


        public override void ShowParam()
        {
            //۞	设置Mute,+,limit,delay,compsim按键的背景色

            byte flag = 0;
            // A button counts as on only when every channel has its flag set. With 4 channels
            // muted as 1,1,0,1, flag is 3, not 4, so a mixed state shows as 0.
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                flag += deviceRP48.privateData.Output[i].Mute;
            }
            this.SetButtonBackColor(btnMute, flag == deviceRP48.OutchannnelNum ? 1 : 0);

            flag = 0;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                flag += deviceRP48.privateData.Output[i].Phase;
            }
            // When all channels have Phase 1, the text becomes "+"; any mix gives "-".
            this.SetButtonBackColor(btnPhase, flag == deviceRP48.OutchannnelNum ? 1 : 0);

            flag = 0;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                flag += deviceRP48.privateData.Output[i].Limit.Bypass;
            }
            // Limit, delay and compressor all work the same way: every channel bypassed gives dark
            // grey, and any channel still active gives green.
            this.SetButtonBackColor(btnLimit, flag == deviceRP48.OutchannnelNum ? 1 : 0);

            flag = 0;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                flag += deviceRP48.privateData.Output[i].Delay.Bypass;
            }
            this.SetButtonBackColor(btnDelay, flag == deviceRP48.OutchannnelNum ? 1 : 0);

            flag = 0;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                flag += deviceRP48.privateData.Output[i].Compressor.Bypass;
            }
            this.SetButtonBackColor(btnComp, flag == deviceRP48.OutchannnelNum ? 1 : 0);

            this.ShowEQButton();
        }


        private void ShowEQButton()
        {
            byte flag = 0;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                for (int j = 0; j < deviceRP48.Equalizer_NUM; j++)
                {
                    flag += deviceRP48.privateData.Output[i].Equalizer[j].Bypass;
                }
            }
            // The sum must cover every band of every channel. For example, 4 channels with 5 bands
            // each need flag to reach 20 before EQ shows as bypassed.
            byte eqBandCount = (byte)(deviceRP48.Equalizer_NUM * deviceRP48.OutchannnelNum);
            this.SetButtonBackColor(btnEQ, flag == eqBandCount ? 1 : 0);
        }

        /// <summary>
        /// Phase only changes its text in the first branch. It then falls into the else branch
        /// below, since it is not btnMute, and gets the green or grey colour too. In that branch, a
        /// flag other than 0 or 1 leaves the colour unchanged.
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
                   btnPhase.Text="+";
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
            {
                if (flag == 0)
                {
                    btn.BackColor = Color.Green;
                }
                else if (flag == 1)
                {
                    btn.BackColor = Color.FromArgb(26, 26, 26);
                }
            }
        }


        public override void DoAckMsg(object o,EventArgs e)
        {
            DeviceRP48.DEVICE_MESSAGE msg = (DeviceRP48.DEVICE_MESSAGE)o;
            // The first six bytes of deviceid are formatted as dashed uppercase hex, such as
            // 0A-1B-2C-3D-4E-5F. The result must match DeviceMAC exactly.
            string mac = string.Format(
	            "{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",
	            msg.deviceid[0],
	            msg.deviceid[1],
	            msg.deviceid[2],
	            msg.deviceid[3],
	            msg.deviceid[4],
	            msg.deviceid[5]);
            // Messages from any other product or MAC are ignored, so several devices can share
            // this handler.
            if (base.theDevice.ProductID != msg.productid || !base.theDevice.DeviceMAC.Equals(mac))
            {
                return;
            }
            switch (msg.commandid)
            {
                case DeviceRP48.CMD_MUTE:
                case DeviceRP48.CMD_PHASE:
                case DeviceRP48.CMD_EQUALIZER:
                case DeviceRP48.CMD_COMPRESSOR:
                case DeviceRP48.CMD_DELAY:
                case DeviceRP48.CMD_LIMIT:
                    this.ShowParam();
                    return;
                case DeviceRP48.CMD_VOLUME:
                    return;
                case DeviceRP48.CMD_INSOURCE:
                    return;
                case DeviceRP48.CMD_NOISEGATE:
                    return;
                case DeviceRP48.CMD_DIVIDER:
                    break;
                default:
                    if (msg.commandid == DeviceRP48.CMD_GETPRIMODE)
                    {
                        // A mode report refreshes the buttons only when it concerns the program
                        // currently loaded, where CurDocIndex equals ProgramID.
                        if (this.deviceRP48.CurDocIndex == this.deviceRP48.publicData.ProgramID)
                        {
                            this.ShowParam();
                            return;
                        }
                        return;
                    }
                    break;
            }
        }


        /// <summary>
        /// Only the low byte of command is passed on. The lenght argument is ignored and 0 is
        /// always sent.
        /// </summary>
        public override void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            base.theDevice.SendMsgToDevice((byte)command, channelno, msgparam, 0);
        }


        /////////////////////////////////发送显示动作////////////////////////////////////////

        //۞	关于OutPut动作参数

        private void btnMute_Click(object sender, EventArgs e)
        {
            // The target comes from the button's current colour: red unmutes every channel, and
            // anything else mutes them. Nothing here recolours the button; that happens only when
            // ShowParam runs again, for example from DoAckMsg.
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                if (btnMute.BackColor == Color.Red)
                {
                    deviceRP48.privateData.Output[i].Mute = 0;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Mute = 1;
                }
                // Mute and phase address output i as 11 + i, so i = 0 gives 11. The bypass
                // commands below use 8 + i instead.
                SendParamToDevice(DeviceRP48.CMD_MUTE, (byte)(3 + 8 + i), deviceRP48.privateData.Output[i].Mute);
            }
        }

        private void btnPhase_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                // The "+" label means every channel currently has Phase 1, so the click clears all
                // of them; otherwise all are set to 1.
                if (btnPhase.Text == "+")
                {
                    deviceRP48.privateData.Output[i].Phase = 0;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Phase = 1;
                }
                SendParamToDevice(DeviceRP48.CMD_PHASE, (byte)(3 + 8 + i), deviceRP48.privateData.Output[i].Phase);
            }
        }

        private void btnComp_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                // Green means at least one channel is active, so the click bypasses all of them;
                // otherwise all are re-enabled.
                if (btnComp.BackColor == Color.Green)
                {
                    deviceRP48.privateData.Output[i].Compressor.Bypass = 1;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Compressor.Bypass = 0;
                }
                // The whole Compressor object is sent, not only its Bypass field, so the channel's
                // other compressor values go with it.
                SendParamToDevice(DeviceRP48.CMD_COMPRESSOR, (byte)(i + 8), deviceRP48.privateData.Output[i].Compressor);
            }
            // After the per-channel messages, one panel command with channel 0xFE and value 1 is
            // sent. Only the bypass buttons send it, not mute or phase.
            SendParamToDevice(DeviceRP48.CMD_APP_PANEL_COMMAND, 0xFE, 1);
        }

        private void btnLimit_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                if (btnLimit.BackColor == Color.Green)
                {
                    deviceRP48.privateData.Output[i].Limit.Bypass = 1;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Limit.Bypass = 0;
                }
                // The whole Limit object is sent per channel, matching the compressor handler.
                SendParamToDevice(DeviceRP48.CMD_LIMIT, (byte)(i + 8), deviceRP48.privateData.Output[i].Limit);
            }
            SendParamToDevice(DeviceRP48.CMD_APP_PANEL_COMMAND, 0xFE, 1);
        }

        private void btnEQ_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                for (int j = 0; j < deviceRP48.Equalizer_NUM; j++)
                {
                    if (btnEQ.BackColor == Color.Green)
                    {
                        deviceRP48.privateData.Output[i].Equalizer[j].Bypass = 1;
                    }
                    else
                    {
                        deviceRP48.privateData.Output[i].Equalizer[j].Bypass = 0;
                    }
                    // Each band goes out as its own message, tagged with its band index in PEQNo.
                    // The handler therefore sends channels times bands messages before the final
                    // panel command.
                    UI_EQParam uidata = new UI_EQParam();
                    uidata.PEQNo = (byte)j;
                    uidata.EQParam = deviceRP48.privateData.Output[i].Equalizer[j];
                    SendParamToDevice(DeviceRP48.CMD_EQUALIZER, (byte)(i + 8), uidata);
                }

            }
            SendParamToDevice(DeviceRP48.CMD_APP_PANEL_COMMAND, 0xFE, 1);
        }

        private void btnDelay_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                if (btnDelay.BackColor == Color.Green)
                {
                    deviceRP48.privateData.Output[i].Delay.Bypass = 1;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Delay.Bypass = 0;
                }
                // The whole Delay object is sent for each channel after its Bypass is set.
                SendParamToDevice(DeviceRP48.CMD_DELAY, (byte)(i + 8), deviceRP48.privateData.Output[i].Delay);
            }
            SendParamToDevice(DeviceRP48.CMD_APP_PANEL_COMMAND, 0xFE, 1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The link dialog is opened modally for outputs, with InOutType 1, and disposed once
            // it closes.
            ChannelLinkForm linkForm = new ChannelLinkForm();
            linkForm.SetDevice(theDevice);
            linkForm.InOutType = 1;
            linkForm.ShowDialog();
            linkForm.Dispose();
        }
    }
}
