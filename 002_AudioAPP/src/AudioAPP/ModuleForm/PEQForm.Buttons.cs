using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Gdu.WinFormUI;
using AudioAPP.Device;
using AudioControl;

namespace AudioAPP.ModuleForm
{
    public partial class PEQForm : ModuleBaseFrm
    {
        private void btnPaste_Click(object sender, EventArgs e)
        {
            bool flag = this.CopyEQIndex >= this.ChannelNum || this.CopyEQIndex == this.SelEQLineIndex || this.CopyEQIndex == -1 || this.SelEQLineIndex == -1;
            if (flag)
            {
                MessageBox.Show("没有EQ参数可复制!");
            }
            else
            {
                bool flag2 = base.InOutType == 0;
                if (flag2)
                {
                    this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf = this.deviceRP48.privateData.Input[this.CopyEQIndex].Hpf;
                    this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf = this.deviceRP48.privateData.Input[this.CopyEQIndex].Lpf;
                    for (int i = 0; i < this.deviceRP48.Equalizer_NUM; i++)
                    {
                        this.UIEQ.PEQNo = (byte)i;
                        this.UIEQ.EQParam = this.deviceRP48.privateData.Input[this.CopyEQIndex].Equalizer[i];
                        this.deviceRP48.privateData.Input[this.SelEQLineIndex].Equalizer[i] = this.deviceRP48.privateData.Input[this.CopyEQIndex].Equalizer[i];
                        this.EQMsgParam[i] = this.deviceRP48.privateData.Input[this.CopyEQIndex].Equalizer[i];
                        this.theDevice.SendMsgToDevice(8, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                    }
                    this.HPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf;
                    this.LPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf;
                    this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                    this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                }
                bool flag3 = base.InOutType == 1;
                if (flag3)
                {
                    this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf = this.deviceRP48.privateData.Output[this.CopyEQIndex].Hpf;
                    this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf = this.deviceRP48.privateData.Output[this.CopyEQIndex].Lpf;
                    for (int j = 0; j < this.deviceRP48.Equalizer_NUM; j++)
                    {
                        this.UIEQ.PEQNo = (byte)j;
                        this.UIEQ.EQParam = this.deviceRP48.privateData.Output[this.CopyEQIndex].Equalizer[j];
                        this.deviceRP48.privateData.Output[this.SelEQLineIndex].Equalizer[j] = this.deviceRP48.privateData.Output[this.CopyEQIndex].Equalizer[j];
                        this.EQMsgParam[j] = this.deviceRP48.privateData.Output[this.CopyEQIndex].Equalizer[j];
                        this.theDevice.SendMsgToDevice(8, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                    }
                    this.HPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf;
                    this.LPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf;
                    this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                    this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                }
                this.ReDrawEQLine(this.SelectedSeries, this.EQMsgParam, byte.MaxValue);
                this.ShowParam();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            bool flag = this.SelEQLineIndex == -1 || this.SelEQLineIndex >= this.deviceRP48.Equalizer_NUM;
            if (flag)
            {
                MessageBox.Show("请选择重置的EQ！");
            }
            else
            {
                bool flag2 = MessageBox.Show("确认要重置所有EQ参数（Y/N)？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel;
                if (!flag2)
                {
                    bool flag3 = base.InOutType == 0;
                    if (flag3)
                    {
                        this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf.XOverInit(FREQUENCY_MIN);
                        this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf.XOverInit(FREQUENCY_MAX);
                        for (int i = 0; i < this.deviceRP48.Equalizer_NUM; i++)
                        {
                            this.deviceRP48.privateData.Input[this.SelEQLineIndex].Equalizer[i].EQInit(DeviceRP48.EQFreDefault[i]);
                            this.EQMsgParam[i] = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Equalizer[i];
                            this.UIEQ.PEQNo = (byte)i;
                            this.UIEQ.EQParam = this.EQMsgParam[i];
                            this.theDevice.SendMsgToDevice(8, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                        }
                        this.HPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf;
                        this.LPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf;
                        this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                        this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                    }
                    bool flag4 = base.InOutType == 1;
                    if (flag4)
                    {
                        this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf.XOverInit(FREQUENCY_MIN);
                        this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf.XOverInit(FREQUENCY_MAX);
                        for (int j = 0; j < this.deviceRP48.Equalizer_NUM; j++)
                        {
                            this.deviceRP48.privateData.Output[this.SelEQLineIndex].Equalizer[j].EQInit(DeviceRP48.EQFreDefault[j]);
                            this.EQMsgParam[j] = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Equalizer[j];
                            this.UIEQ.PEQNo = (byte)j;
                            this.UIEQ.EQParam = this.EQMsgParam[j];
                            this.theDevice.SendMsgToDevice(8, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                        }
                        this.HPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf;
                        this.LPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf;
                        this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                        this.SendParamToDevice(7, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                    }
                    this.ReDrawEQLine(this.SelectedSeries, this.EQMsgParam, byte.MaxValue);
                    this.ShowParam();
                }
            }
        }

        private void btnEQSave_Click(object sender, EventArgs e)
        {
            EQDocSave eqdocSave = new EQDocSave();
            eqdocSave.ChannelIndex = this.SelEQLineIndex;
            eqdocSave.InOutType = base.InOutType;
            eqdocSave.SetDevice(this.deviceRP48);
            eqdocSave.ShowDialog();
            eqdocSave.Dispose();
        }

        private void PEQForm_Resize(object sender, EventArgs e)
        {
        }

        private void checkButton8_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
