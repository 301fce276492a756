/*
 * Copies chosen processing settings from one channel of a source device onto chosen channels of a
 * destination device, in either the input or the output direction. ShowParam fills both device
 * lists from PublicData.DevicePanelList. Picking a source device fills the source-channel list.
 * Picking a destination device labels and shows one checkbox per destination channel and stores
 * their count in ChannelNum. On OK, each ticked parameter is written into the destination's
 * privateData and then sent with SendMsgToDevice. The two "select all" boxes and their member
 * boxes keep each other in step by detaching handlers while they write.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Gdu.WinFormUI;
using AudioAPP.Device;
using AudioAPP.Data;
using AudioControl;
namespace AudioAPP.ModuleForm
{
    public partial class ChannelCopy : ModuleBaseFrm
    {
        /// <summary>
        /// Set by cmbSource_SelectedIndexChanged from the Tag of the chosen device panel;
        /// btnOK_Click reads its privateData as the copy source.
        /// </summary>
        DeviceRP48 SourceDev;
        /// <summary>
        /// Set by cmbDest_SelectedIndexChanged; btnOK_Click writes into its privateData and sends
        /// the changes to it.
        /// </summary>
        DeviceRP48 DestDev;
        /// <summary>
        /// Number of destination channels in the current direction, recorded by
        /// cmbDest_SelectedIndexChanged; it bounds the copy loops in btnOK_Click, so boxes beyond
        /// it are ignored even when checked.
        /// </summary>
        int ChannelNum = 0;
        /// <summary>
        /// Index in this array equals the destination channel index used in btnOK_Click, so chbBox1
        /// maps to channel 0.
        /// </summary>
        CheckBox[] LstChannel = new CheckBox[8];
        /// <summary>
        /// Holds the nine parameter boxes that the parameter "select all" box drives; chbLimt is
        /// not among them.
        /// </summary>
        CheckBox[] LstParam = new CheckBox[9];
        public ChannelCopy()
            : base()
        {
            InitializeComponent();
            // Filled after InitializeComponent because the designer fields are null until it runs.
            LstChannel[0] = chbBox1;
            LstChannel[1] = chbBox2;
            LstChannel[2] = chbBox3;
            LstChannel[3] = chbBox4;
            LstChannel[4] = chbBox5;
            LstChannel[5] = chbBox6;
            LstChannel[6] = chbBox7;
            LstChannel[7] = chbBox8;
            LstParam[0] = chbGain;
            LstParam[1] = chbPhase;
            LstParam[2] = chbMute;
            LstParam[3] = chbPEQ;
            LstParam[4] = chbNoiseGate;
            LstParam[5] = chbHPF;
            LstParam[6] = chbLPF;
            LstParam[7] = chbComp;
            LstParam[8] = chbDelay;
        }
        public override void LoadParamFromDevice()
        {
            // theDevice comes from the base form; without one the device lists are not filled.
            if (theDevice == null)
            {
                return;
            }
            ShowParam();
        }
        public override void ShowParam()
        {
            foreach(DevicePanel Panel in PublicData.DevicePanelList)
            {
                DeviceRP48 dev = (DeviceRP48)Panel.Tag;
                // Items are numbered from 1 by the current item count, so the third device appears
                // as "<3>" followed by its name; both lists get the same entries in the same
                // order, so a list index is also an index into DevicePanelList.
                cmbSource.Items.Add("<" + (cmbSource.Items.Count + 1).ToString() + ">" + dev.DeviceName);
                cmbDest.Items.Add("<" + (cmbDest.Items.Count + 1).ToString() + ">" + dev.DeviceName);

            }
            // Setting SelectedIndex raises the SelectedIndexChanged handlers, which is what fills
            // the source-channel list and the destination checkboxes on first display.
            cmbSource.SelectedIndex = 0;
            cmbDest.SelectedIndex = 0;
        }

        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index maps straight back to DevicePanelList because ShowParam added the
            // items in list order.
            DevicePanel Panel = PublicData.DevicePanelList[cmbSource.SelectedIndex];
            SourceDev = (DeviceRP48)Panel.Tag;
            // Cleared first so that switching device or direction does not append to the previous
            // device's channel names.
            cmbChannel.Items.Clear();
            if (rdbIn.Checked)
            {
                for (int i = 0; i < SourceDev.InchannelNum;i++)
                {
                    // Channel names are stored as byte arrays and decoded with the system default
                    // code page.
                    cmbChannel.Items.Add(System.Text.Encoding.Default.GetString(SourceDev.publicData.InputLabel[i].CHName));
                }
            }
            if (rdbOut.Checked)
            {

                for (int i = 0; i < SourceDev.OutchannnelNum; i++)
                {
                    cmbChannel.Items.Add(System.Text.Encoding.Default.GetString(SourceDev.publicData.OutputLabel[i].CHName));
                }
            }
            // Selecting the first channel gives btnOK_Click a valid source index by default.
            cmbChannel.SelectedIndex = 0;
        }

        private void cmbDest_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevicePanel Panel = PublicData.DevicePanelList[cmbDest.SelectedIndex];
            DestDev = (DeviceRP48)Panel.Tag;
            for (int i = 0; i < LstChannel.Length; i++)
            {
                // All eight boxes are hidden first, so a destination with fewer channels than the
                // previous one leaves no stale boxes showing.
                LstChannel[i].Visible = false;
            }
            if (rdbIn.Checked)
            {
                ChannelNum = DestDev.InchannelNum;
                for (int i = 0; i < ChannelNum; i++)
                {
                    string CHName = System.Text.Encoding.Default.GetString(DestDev.publicData.InputLabel[i].CHName);
                    // Null padding in the fixed-length name becomes spaces and is then trimmed, so
                    // a name stored as "CH1" followed by zero bytes shows as "CH1".
                    CHName = CHName.Replace('\0', ' ').Trim();
                    LstChannel[i].Text = CHName;
                    LstChannel[i].Visible = true;
                }
            }
            if (rdbOut.Checked)
            {

                ChannelNum = DestDev.OutchannnelNum;
                for (int i = 0; i < ChannelNum; i++)
                {
                    string CHName = System.Text.Encoding.Default.GetString(DestDev.publicData.OutputLabel[i].CHName);
                    CHName = CHName.Replace('\0', ' ').Trim();
                    LstChannel[i].Text = CHName;
                    LstChannel[i].Visible = true;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index of the chosen source channel; every ticked destination channel receives the
            // values of this one channel.
            int SourceIndex = cmbChannel.SelectedIndex;
            if (rdbIn.Checked)
            {
                for (int i = 0; i < ChannelNum; i++)
                {
                    if (LstChannel[i].Checked == false)
                    {
                        continue;
                    }

                    // Each parameter is first stored in the destination's privateData and then
                    // sent, so the local model matches what the device was told.
                    if (chbGain.Checked)
                    {
                        DestDev.privateData.Input[i].Gain = SourceDev.privateData.Input[SourceIndex].Gain;
                        // For input gain, phase and mute the channel byte is offset by 3 (input
                        // channel 0 is sent as 3), while the other input parameters use the bare
                        // index i.
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput, (byte)(i + 3),
                                         DestDev.privateData.Input[i].Gain, 0);
                    }
                    if (chbPhase.Checked)
                    {
                        DestDev.privateData.Input[i].Phase = SourceDev.privateData.Input[SourceIndex].Phase;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Phase, (byte)(i + 3),
                                         DestDev.privateData.Input[i].Phase, 0);
                    }
                    if (chbMute.Checked)
                    {
                        DestDev.privateData.Input[i].Mute = SourceDev.privateData.Input[SourceIndex].Mute;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Mute, (byte)(i + 3),
                                         DestDev.privateData.Input[i].Mute, 0);
                    }
                    if (chbPEQ.Checked)
                    {
                        // Copies as many bands as both devices have: with 10 bands on the
                        // destination and 8 on the source, bands 0 to 7 are copied and 8 to 9 keep
                        // their values.
                        for (int j = 0; j < DestDev.Equalizer_NUM; j++)
                        {
                            if (j >= SourceDev.Equalizer_NUM)
                            {
                                break;
                            }
                            DestDev.privateData.Input[i].Equalizer[j] = SourceDev.privateData.Input[SourceIndex].Equalizer[j];
                            UI_EQParam PEQParam = new UI_EQParam();
                            // Each band is sent as its own message, with PEQNo naming the band.
                            PEQParam.PEQNo = (byte)j;
                            PEQParam.EQParam = DestDev.privateData.Input[i].Equalizer[j];
                            DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_PEQ, (byte)i,
                                                    PEQParam, 0);
                        }

                    }
                    if (chbNoiseGate.Checked)
                    {
                        DestDev.privateData.Input[i].NoiseGate = SourceDev.privateData.Input[SourceIndex].NoiseGate;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_NoiseGate, (byte)i,
                                     DestDev.privateData.Input[i].NoiseGate, 0);
                    }
                    if (chbDelay.Checked)
                    {
                        DestDev.privateData.Input[i].Delay = SourceDev.privateData.Input[SourceIndex].Delay;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Delay, (byte)i,
                                                DestDev.privateData.Input[i].Delay, 0);
                    }
                    if (chbHPF.Checked)
                    {
                        DestDev.privateData.Input[i].Hpf = SourceDev.privateData.Input[SourceIndex].Hpf;
                        Frequency_Divider HPF = new Frequency_Divider();
                        // HPF and LPF share one message type; PFType 0 marks the high-pass filter
                        // and 1 the low-pass filter.
                        HPF.PFType = 0;
                        HPF.divider = DestDev.privateData.Input[i].Hpf;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_HPF_LPF, (byte)i,
                                     HPF, 0);
                    }
                    if (chbLPF.Checked)
                    {
                        DestDev.privateData.Input[i].Lpf = SourceDev.privateData.Input[SourceIndex].Lpf;
                        Frequency_Divider LPF = new Frequency_Divider();
                        LPF.PFType = 1;
                        LPF.divider = DestDev.privateData.Input[i].Lpf;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_HPF_LPF, (byte)i,
                                     LPF, 0);
                    }
                    if (chbComp.Checked)
                    {
                        DestDev.privateData.Input[i].Compressor = SourceDev.privateData.Input[SourceIndex].Compressor;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Compressor, (byte)i,
                                                DestDev.privateData.Input[i].Compressor, 0);
                    }
                }
            }
            if (rdbOut.Checked)
            {
                for (int i = 0; i < ChannelNum; i++)
                {
                    if (LstChannel[i].Checked == false)
                    {
                        continue;
                    }

                    if (chbGain.Checked)
                    {
                        DestDev.privateData.Output[i].Gain = SourceDev.privateData.Output[SourceIndex].Gain;
                        // For output gain, phase and mute the channel byte is i + 11, so output
                        // channel 2 is sent as 13, and the other output parameters use i + 8, so
                        // the same channel is sent as 10. These use the same message types as
                        // inputs, with the channel byte telling them apart.
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput, (byte)(i + 11),
                                         DestDev.privateData.Output[i].Gain, 0);
                    }
                    if (chbPhase.Checked)
                    {
                        DestDev.privateData.Output[i].Phase = SourceDev.privateData.Output[SourceIndex].Phase;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Phase, (byte)(i + 11),
                                         DestDev.privateData.Output[i].Phase, 0);
                    }
                    if (chbMute.Checked)
                    {
                        DestDev.privateData.Output[i].Mute = SourceDev.privateData.Output[SourceIndex].Mute;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Mute, (byte)(i + 11),
                                         DestDev.privateData.Output[i].Mute, 0);
                    }
                    if (chbPEQ.Checked)
                    {
                        for (int j = 0; j < DestDev.Equalizer_NUM; j++)
                        {
                            if (j >= SourceDev.Equalizer_NUM)
                            {
                                break;
                            }
                            DestDev.privateData.Output[i].Equalizer[j] = SourceDev.privateData.Output[SourceIndex].Equalizer[j];
                            UI_EQParam PEQParam = new UI_EQParam();
                            PEQParam.PEQNo = (byte)j;
                            PEQParam.EQParam = DestDev.privateData.Output[i].Equalizer[j];
                            DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_PEQ, (byte)(i + 8),
                                                    PEQParam, 0);
                        }

                    }
                    if (chbNoiseGate.Checked)
                    {
                        // In output mode the NoiseGate box is relabelled "Limt" by
                        // rdbOut_CheckedChanged, and here it copies the output Limit setting.
                        DestDev.privateData.Output[i].Limit = SourceDev.privateData.Output[SourceIndex].Limit;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevOutput_Limt, (byte)(i + 8),
                                     DestDev.privateData.Output[i].Limit, 0);
                    }
                    if (chbDelay.Checked)
                    {
                        DestDev.privateData.Output[i].Delay = SourceDev.privateData.Output[SourceIndex].Delay;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Delay, (byte)(i + 8),
                                                DestDev.privateData.Output[i].Delay, 0);
                    }
                    if (chbHPF.Checked)
                    {
                        DestDev.privateData.Output[i].Hpf = SourceDev.privateData.Output[SourceIndex].Hpf;
                        Frequency_Divider HPF = new Frequency_Divider();
                        HPF.PFType = 0;
                        HPF.divider = DestDev.privateData.Output[i].Hpf;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_HPF_LPF, (byte)(i + 8),
                                     HPF, 0);
                    }
                    if (chbLPF.Checked)
                    {
                        DestDev.privateData.Output[i].Lpf = SourceDev.privateData.Output[SourceIndex].Lpf;
                        Frequency_Divider LPF = new Frequency_Divider();
                        LPF.PFType = 1;
                        LPF.divider = DestDev.privateData.Output[i].Lpf;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_HPF_LPF, (byte)(i + 8),
                                     LPF, 0);
                    }
                    if (chbComp.Checked)
                    {
                        DestDev.privateData.Output[i].Compressor = SourceDev.privateData.Output[SourceIndex].Compressor;
                        DestDev.SendMsgToDevice((byte)DevMsgType.DevInput_Compressor, (byte)(i + 8),
                                                DestDev.privateData.Output[i].Compressor, 0);
                    }
                }
            }
            

        }



        /// <summary>
        /// Wired to both radio buttons, so a switch of direction runs it twice, once for the button
        /// being cleared and once for the button being set. It refreshes both lists because channel
        /// counts and names differ between inputs and outputs.
        /// </summary>
        private void rdbOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbIn.Checked)
            {
                chbNoiseGate.Text = "NoiseGate";
            }
            if (rdbOut.Checked)
            {
                chbNoiseGate.Text = "Limt";
            }
            // Called directly with the current selections so the lists follow the new direction
            // without the user choosing the devices again.
            cmbSource_SelectedIndexChanged(cmbSource, e);
            cmbDest_SelectedIndexChanged(cmbDest, e);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < LstChannel.Length; i++)
            {
                // The member handler is detached while writing. Otherwise, checking box 1 while
                // the others are still clear would make it recompute "select all" as false, and
                // every later box would then be set to false.
                LstChannel[i].CheckedChanged -= new System.EventHandler(this.chbBox1_CheckedChanged);
                LstChannel[i].Checked = chkAll.Checked;
                LstChannel[i].CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            }
        }

        /// <summary>
        /// Shared by all eight channel boxes. It detaches the "select all" handler so that updating
        /// that box does not write back into every channel box.
        /// </summary>
        private void chbBox1_CheckedChanged(object sender, EventArgs e)
        {
            chkAll.CheckedChanged -= new System.EventHandler(this.chkAll_CheckedChanged);
            CheckBox chbSender = sender as CheckBox;
            bool CheckAll = true;
            for (int i = 0; i < LstChannel.Length; i++)
            {
                // The AND covers all eight boxes, hidden ones included, so with four visible
                // channels ticked "select all" stays clear unless the hidden boxes are also
                // checked.
                CheckAll &= LstChannel[i].Checked;
            }
            chkAll.Checked = CheckAll;
            chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);

        }

        private void chkAllParam_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < LstParam.Length; i++)
            {
                // Same detach pattern as chkAll_CheckedChanged: without it, the first box written
                // would reset chkAllParam and the rest of the loop would copy that false value.
                LstParam[i].CheckedChanged -= new System.EventHandler(this.chbGain_CheckedChanged);
                LstParam[i].Checked = chkAllParam.Checked;
                LstParam[i].CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            }
        }

        private void chbGain_CheckedChanged(object sender, EventArgs e)
        {
            chkAllParam.CheckedChanged -= new System.EventHandler(this.chkAllParam_CheckedChanged);
            // "Select all" is set only when all nine listed parameter boxes are checked; chbLimt
            // is not part of this test.
            chkAllParam.Checked = chbPEQ.Checked & chbGain.Checked & chbNoiseGate.Checked & chbHPF.Checked & chbLPF.Checked &
                chbDelay.Checked & chbComp.Checked & chbMute.Checked&chbPhase.Checked;
            chkAllParam.CheckedChanged += new System.EventHandler(this.chkAllParam_CheckedChanged);
        }



    }
}
