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

            this.SetFormStyle();

            this.BackColor = Color.FromArgb(0, 0, 0);
            panel1.BackColor = base.ChildControlColor;
            panel2.BackColor = base.ChildControlColor;
        }

        DeviceRP48 deviceRP48 = null;


        public override void LoadParamFromDevice()
        {
            if (base.theDevice == null)
            {
                return;
            }
            deviceRP48 = (DeviceRP48)base.theDevice;
            this.ShowParam();
        }


        public override void ShowParam()
        {
            //۞	设置Mute,+,limit,delay,compsim按键的背景色

            byte flag = 0;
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
            this.SetButtonBackColor(btnPhase, flag == deviceRP48.OutchannnelNum ? 1 : 0);

            flag = 0;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                flag += deviceRP48.privateData.Output[i].Limit.Bypass;
            }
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
            byte a = (byte)(deviceRP48.Equalizer_NUM * deviceRP48.OutchannnelNum);
            this.SetButtonBackColor(btnEQ, flag == a ? 1 : 0);
        }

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
            DeviceRP48.DEVICE_MESSAGE e2 = (DeviceRP48.DEVICE_MESSAGE)o;
            string text = string.Format(
	            "{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",
	            e2.deviceid[0],
	            e2.deviceid[1],
	            e2.deviceid[2],
	            e2.deviceid[3],
	            e2.deviceid[4],
	            e2.deviceid[5]);
            if (base.theDevice.ProductID != e2.productid || !base.theDevice.DeviceMAC.Equals(text))
            {
                return;
            }
            switch (e2.commandid)
            {
                case 2:
                case 6:
                case 8:
                case 9:
                case 10:
                case 11:
                    this.ShowParam();
                    return;
                case 3:
                    return;
                case 4:
                    return;
                case 5:
                    return;
                case 7:
                    break;
                default:
                    if (e2.commandid == 130)
                    {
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


        public override void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            base.theDevice.SendMsgToDevice((byte)command, channelno, msgparam, 0);
        }


        /////////////////////////////////发送显示动作////////////////////////////////////////

        //۞	关于OutPut动作参数

        private void btnMute_Click(object sender, EventArgs e)
        {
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
                SendParamToDevice(2, (byte)(3 + 8 + i), deviceRP48.privateData.Output[i].Mute);
            }
        }

        private void btnPhase_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                if (btnPhase.Text == "+")
                {
                    deviceRP48.privateData.Output[i].Phase = 0;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Phase = 1;
                }
                SendParamToDevice(6, (byte)(3 + 8 + i), deviceRP48.privateData.Output[i].Phase);
            }
        }

        private void btnComp_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                if (btnComp.BackColor == Color.Green)
                {
                    deviceRP48.privateData.Output[i].Compressor.Bypass = 1;
                }
                else
                {
                    deviceRP48.privateData.Output[i].Compressor.Bypass = 0;
                }
                SendParamToDevice(9, (byte)(i + 8), deviceRP48.privateData.Output[i].Compressor);
            }
            SendParamToDevice(0xE2, (byte)0xFE, 1);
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
                SendParamToDevice(11, (byte)(i + 8), deviceRP48.privateData.Output[i].Limit);
            }
            SendParamToDevice(0xE2, (byte)0xFE, 1);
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
                    UI_EQParam a = default(UI_EQParam);
                    a.PEQNo = (byte)j;
                    a.EQParam = deviceRP48.privateData.Output[i].Equalizer[j];
                    SendParamToDevice(8, (byte)(i + 8), a);
                }

            }
            SendParamToDevice(0xE2, (byte)0xFE, 1);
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
                SendParamToDevice(10, (byte)(i + 8), deviceRP48.privateData.Output[i].Delay);
            }
            SendParamToDevice(0xE2, (byte)0xFE, 1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ChannelLinkForm c = new ChannelLinkForm();
            c.SetDevice(theDevice);
            c.InOutType = 1;
            c.ShowDialog();
        }
    }
}
