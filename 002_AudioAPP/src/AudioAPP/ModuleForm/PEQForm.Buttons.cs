/*
 * Button handlers for the PEQ form. Paste copies one channel's high-pass, low-pass and every EQ
 * band onto the selected channel, and reset re-initialises them. Both edit deviceRP48.privateData
 * first, send one PEQ message per band plus two crossover messages, then redraw the selected chart
 * series from EQMsgParam and refresh the parameter display. InOutType picks the Input (0) or
 * Output (1) array, and SelEQLineIndex, CopyEQIndex, UIEQ, EQMsgParam, HPFParam and LPFParam are
 * form state shared with the rest of the class. Save hands the current channel and device to a
 * modal dialog.
 */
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
        /// <summary>
        /// Copies from channel CopyEQIndex to channel SelEQLineIndex, both set elsewhere in the
        /// form.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            // Refuses to paste when the source is out of range, unset (-1), or the same channel as
            // the target, or when no target is selected. The message reads that there are no EQ
            // parameters to copy.
            if (this.CopyEQIndex >= this.ChannelNum || this.CopyEQIndex == this.SelEQLineIndex || this.CopyEQIndex == -1 || this.SelEQLineIndex == -1)
            {
                MessageBox.Show("没有EQ参数可复制!");
            }
            else
            {
                // If InOutType is neither 0 nor 1, neither branch runs, but the chart is still
                // redrawn from whatever EQMsgParam already holds.
                if (base.InOutType == 0)
                {
                    this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf = this.deviceRP48.privateData.Input[this.CopyEQIndex].Hpf;
                    this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf = this.deviceRP48.privateData.Input[this.CopyEQIndex].Lpf;
                    // UIEQ is one reused message object, so PEQNo and EQParam must both be set
                    // before each send. EQMsgParam is filled band by band for the redraw after the
                    // loop.
                    for (int i = 0; i < this.deviceRP48.Equalizer_NUM; i++)
                    {
                        this.UIEQ.PEQNo = (byte)i;
                        this.UIEQ.EQParam = this.deviceRP48.privateData.Input[this.CopyEQIndex].Equalizer[i];
                        this.deviceRP48.privateData.Input[this.SelEQLineIndex].Equalizer[i] = this.deviceRP48.privateData.Input[this.CopyEQIndex].Equalizer[i];
                        this.EQMsgParam[i] = this.deviceRP48.privateData.Input[this.CopyEQIndex].Equalizer[i];
                        // The device channel is the list index plus ChannelOffset, so index 2 with
                        // an offset of 4 addresses channel 6.
                        this.theDevice.SendMsgToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                    }
                    // The crossover values are read back from the target after the copy, so the
                    // two messages carry the pasted filters.
                    this.HPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf;
                    this.LPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf;
                    this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                    this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                }
                if (base.InOutType == 1)
                {
                    this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf = this.deviceRP48.privateData.Output[this.CopyEQIndex].Hpf;
                    this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf = this.deviceRP48.privateData.Output[this.CopyEQIndex].Lpf;
                    for (int j = 0; j < this.deviceRP48.Equalizer_NUM; j++)
                    {
                        this.UIEQ.PEQNo = (byte)j;
                        this.UIEQ.EQParam = this.deviceRP48.privateData.Output[this.CopyEQIndex].Equalizer[j];
                        this.deviceRP48.privateData.Output[this.SelEQLineIndex].Equalizer[j] = this.deviceRP48.privateData.Output[this.CopyEQIndex].Equalizer[j];
                        this.EQMsgParam[j] = this.deviceRP48.privateData.Output[this.CopyEQIndex].Equalizer[j];
                        this.theDevice.SendMsgToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                    }
                    this.HPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf;
                    this.LPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf;
                    this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                    this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                }
                // Redraws only after the loop has filled every EQMsgParam entry.
                this.ReDrawEQLine(this.SelectedSeries, this.EQMsgParam, byte.MaxValue);
                this.ShowParam();
            }
        }

        /// <summary>
        /// Restores the selected channel's filters and bands to their initial values after the user
        /// confirms.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Rejects -1 (nothing selected) and any index at or above Equalizer_NUM.
            if (this.SelEQLineIndex == -1 || this.SelEQLineIndex >= this.deviceRP48.Equalizer_NUM)
            {
                MessageBox.Show("请选择重置的EQ！");
            }
            else
            {
                // Only Cancel aborts, so any other dialog result goes on with the reset.
                if (MessageBox.Show("确认要重置所有EQ参数（Y/N)？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
                {
                    if (base.InOutType == 0)
                    {
                        // The high-pass is initialised with FREQUENCY_MIN and the low-pass with
                        // FREQUENCY_MAX.
                        this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf.XOverInit(FREQUENCY_MIN);
                        this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf.XOverInit(FREQUENCY_MAX);
                        for (int i = 0; i < this.deviceRP48.Equalizer_NUM; i++)
                        {
                            // Each band i is initialised with its own entry in
                            // DeviceRP48.EQFreDefault, so that table must hold at least
                            // Equalizer_NUM entries.
                            this.deviceRP48.privateData.Input[this.SelEQLineIndex].Equalizer[i].EQInit(DeviceRP48.EQFreDefault[i]);
                            this.EQMsgParam[i] = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Equalizer[i];
                            this.UIEQ.PEQNo = (byte)i;
                            this.UIEQ.EQParam = this.EQMsgParam[i];
                            this.theDevice.SendMsgToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                        }
                        this.HPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Hpf;
                        this.LPFParam.divider = this.deviceRP48.privateData.Input[this.SelEQLineIndex].Lpf;
                        // The reset crossovers are sent only after every band, in the same order
                        // as paste.
                        this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                        this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                    }
                    if (base.InOutType == 1)
                    {
                        this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf.XOverInit(FREQUENCY_MIN);
                        this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf.XOverInit(FREQUENCY_MAX);
                        for (int j = 0; j < this.deviceRP48.Equalizer_NUM; j++)
                        {
                            this.deviceRP48.privateData.Output[this.SelEQLineIndex].Equalizer[j].EQInit(DeviceRP48.EQFreDefault[j]);
                            this.EQMsgParam[j] = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Equalizer[j];
                            this.UIEQ.PEQNo = (byte)j;
                            this.UIEQ.EQParam = this.EQMsgParam[j];
                            this.theDevice.SendMsgToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.UIEQ, 0);
                        }
                        this.HPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Hpf;
                        this.LPFParam.divider = this.deviceRP48.privateData.Output[this.SelEQLineIndex].Lpf;
                        this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.HPFParam, 0);
                        this.SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(this.SelEQLineIndex + this.ChannelOffset), this.LPFParam, 0);
                    }
                    // The chart and the displayed parameters are refreshed from the reset values
                    // just stored in EQMsgParam.
                    this.ReDrawEQLine(this.SelectedSeries, this.EQMsgParam, byte.MaxValue);
                    this.ShowParam();
                }
            }
        }

        /// <summary>
        /// Passes the selected channel, the input/output type and the device to the save dialog
        /// before it opens. The setters must come before ShowDialog because the dialog is modal.
        /// </summary>
        private void btnEQSave_Click(object sender, EventArgs e)
        {
            EQDocSave eqdocSave = new EQDocSave();
            eqdocSave.ChannelIndex = this.SelEQLineIndex;
            eqdocSave.InOutType = base.InOutType;
            eqdocSave.SetDevice(this.deviceRP48);
            eqdocSave.ShowDialog();
            // ShowDialog returns only when the dialog closes, so disposing here frees it after
            // use.
            eqdocSave.Dispose();
        }

        private void PEQForm_Resize(object sender, EventArgs e)
        {
        }

        private void checkButton8_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Standard WinForms dispose pattern: designer components are released only on an explicit
        /// Dispose, not during finalisation. The base class always gets the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
