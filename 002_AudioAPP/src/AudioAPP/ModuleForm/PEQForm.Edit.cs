/*
 * Handles the user's edits on the PEQ form's frequency-response chart and its controls, and keeps
 * them in step with the device. Channel buttons pick which channel's curve is edited (chart series
 * index channel+1), and checkboxes overlay other channels' curves. Series[0] holds the draggable
 * handles: point 0 is the high-pass corner, points 1..Equalizer_NUM are the PEQ bands, and the
 * point after them is the low-pass corner. Each edit changes EQMsgParam or HPFParam/LPFParam,
 * passes through SendParamToDevice (which mirrors the value into deviceRP48.privateData and sends
 * it), then redraws with ReDrawEQLine. DoAckMsg applies device messages, and SelEQLineIndex and
 * SelPointIndex carry the current channel and handle between handlers.
 */
using AudioAPP.Device;
using AudioControl;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AudioAPP.ModuleForm
{
    public partial class PEQForm : ModuleBaseFrm
    {
        /// <summary>
        /// Makes the clicked channel the edited one. The channel comes from the parent's Tag, which
        /// is 1-based, so Tag "3" selects channel index 2 and chart series 3.
        /// </summary>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            int checkBut = Int32.Parse(((Button)sender).Parent.Tag.ToString()) - 1;
            // Clicking the channel that is already selected does nothing, so no redraw or device
            // message happens.
            if (SelEQLineIndex == checkBut)
            {
                return;
            }
                
            // Un-highlights the old channel's button and hides its curve unless its checkbox keeps
            // it overlaid. A value of -1 means no channel is selected and skips this step.
            if (SelEQLineIndex >= 0)
            {
                ChkButton[SelEQLineIndex].SetButton.BackColor = Color.FromArgb(51, 51, 51);
                if (!ChkButton[SelEQLineIndex].SetCheckBox.Checked)
                {
                    chart1.Series[SelEQLineIndex + 1].Enabled = false;
                }
            }
            // The device is told about the channel change only when a channel was already
            // selected. DoAckMsg sets SelEQLineIndex to -1 before it simulates a click, which
            // stops that click from sending the message again.
            if (SelEQLineIndex != checkBut && SelEQLineIndex != -1)
            {
                theDevice.SendMsgToDevice((ushort)DeviceMessageDefine.MSG_CHANGE_INPUTCH, (byte)checkBut, InOutType, 0);
            }
            SelEQLineIndex = checkBut;
            
            // The selected channel's series is always shown, whatever its checkbox says.
            // UpdateCurDevice runs before ReDrawEQLine so that EQMsgParam holds the new channel's
            // bands when the curve is drawn.
            SelectedSeries = chart1.Series[SelEQLineIndex + 1];
            SelectedSeries.Enabled = true;
            UpdateCurDevice();
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);

            ShowParam();
            ChkButton[SelEQLineIndex].SetButton.BackColor = ChkButton[SelEQLineIndex].SetButton.FlatAppearance.BorderColor;

            SelectedSeries.Enabled = true;

        }

        /// <summary>
        /// Shows or hides another channel's curve as an overlay. Its bands are read straight from
        /// the device model for the current direction: InOutType 0 reads inputs, anything else
        /// reads outputs.
        /// </summary>
        private void CheckButton_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            int checkTag = Int32.Parse(checkBox.Parent.Tag.ToString()) - 1;
            // The selected channel's curve is managed by CheckButton_Click, so its checkbox is
            // ignored here.
            if (SelEQLineIndex == checkTag)
            {
                return;
            }
            // The curve is redrawn only when the box becomes checked. Unchecking just disables the
            // series and keeps its points.
            if (checkBox.Checked)
            {
                if (0 == InOutType)
                {
                    ReDrawEQLine(chart1.Series[checkTag + 1], deviceRP48.privateData.Input[checkTag].Equalizer, (byte)checkTag);
                }
                else
                {
                    ReDrawEQLine(chart1.Series[checkTag + 1], deviceRP48.privateData.Output[checkTag].Equalizer, (byte)checkTag);

                }
            }
            chart1.Series[checkTag + 1].Enabled = checkBox.Checked;

        }



        /// <summary>
        /// Mirrors an edit into deviceRP48.privateData, then sends it. The model slot is chosen by
        /// SelEQLineIndex and SelPointIndex, while the wire channel is the channelno argument,
        /// which callers pass as SelEQLineIndex + ChannelOffset. Commands other than MSG_SET_PEQ
        /// and MSG_SET_CROSS are neither stored nor sent.
        /// </summary>
        public override void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            UI_EQParam u;
            if (0 == InOutType)
            {
                if (command == (ushort)DeviceMessageDefine.MSG_SET_PEQ)
                {

                    // For a PEQ band the parameter is wrapped with its band number
                    // (SelPointIndex), so SelPointIndex must already point at the edited band.
                    // msgparam must be an EQ_Param, or the cast throws.
                    u = new UI_EQParam();
                    u.PEQNo = (byte)SelPointIndex;
                    u.EQParam = (EQ_Param)msgparam;
                    deviceRP48.privateData.Input[SelEQLineIndex].Equalizer[SelPointIndex] = u.EQParam;
                    theDevice.SendMsgToDevice(command, channelno, u);
                }
                else if (command == (ushort)DeviceMessageDefine.MSG_SET_CROSS)
                {
                    // For a crossover change both the high-pass and the low-pass dividers are
                    // stored, whichever one changed. msgparam itself is sent unchanged.
                    deviceRP48.privateData.Input[SelEQLineIndex].Hpf = HPFParam.divider;
                    deviceRP48.privateData.Input[SelEQLineIndex].Lpf = LPFParam.divider;
                    theDevice.SendMsgToDevice(command, channelno, msgparam);
                }

            }
            else
            {
                if (command == (ushort)DeviceMessageDefine.MSG_SET_PEQ)
                {
                    u = new UI_EQParam();
                    u.PEQNo = (byte)SelPointIndex;
                    u.EQParam = (EQ_Param)msgparam;
                    deviceRP48.privateData.Output[SelEQLineIndex].Equalizer[SelPointIndex] = u.EQParam;
                    theDevice.SendMsgToDevice(command, channelno, u);
                }
                else if (command == (ushort)DeviceMessageDefine.MSG_SET_CROSS)
                {
                    deviceRP48.privateData.Output[SelEQLineIndex].Hpf = HPFParam.divider;
                    deviceRP48.privateData.Output[SelEQLineIndex].Lpf = LPFParam.divider;
                    theDevice.SendMsgToDevice(command, channelno, msgparam);
                }
            }

        }

        /// <summary>
        /// Applies messages from the device. It ignores any message whose product ID or six-byte
        /// device ID does not match this device; the ID is formatted as uppercase two-digit hex
        /// pairs joined by dashes so it can be compared with DeviceMAC.
        /// </summary>
        public override void DoAckMsg(object o, EventArgs e)
        {

            DeviceRP48.DEVICE_MESSAGE d = (DeviceRP48.DEVICE_MESSAGE)o;
            string mactmp = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",
                                            d.deviceid[0], d.deviceid[1], d.deviceid[2], d.deviceid[3], d.deviceid[4], d.deviceid[5]);

            if (theDevice.ProductID != d.productid || !theDevice.DeviceMAC.Equals(mactmp))
            {
                return;
            }


            switch ((DeviceMessageDefine)d.commandid)
            {
                // data[0] is the channel number and data[1] is the direction. The message applies
                // only when its direction matches this form's InOutType.
                case DeviceMessageDefine.MSG_CHANGE_INPUTCH:
                    lblTitle.BackColor = Color.DarkGray;
                    if (InOutType == d.data[1])
                    {
                        if (d.data[1] == 0)
                        {
                            deviceRP48.SelInChannelNo = d.data[0];
                        }
                        else
                        {
                            deviceRP48.SelOutChannelNo = d.data[0];
                        }
                        FrmChannelNo = d.data[0];
                        // Resetting to -1 when the device picks the channel already shown stops
                        // CheckButton_Click from returning early, so PerformClick still reloads
                        // and redraws that channel.
                        if (FrmChannelNo == SelEQLineIndex)
                        {
                            SelEQLineIndex = -1;
                        }
                        ChkButton[d.data[0]].SetButton.PerformClick();
                        UpdateChannelName();
                        // After the channel switch, overlays for every visible checked channel are
                        // redrawn from the model, because the click may have hidden or changed
                        // curves.
                        for (int j = 0; j < ChkButton.Length; j++)
                        {
                            if (ChkButton[j].Visible && ChkButton[j].SetCheckBox.Checked)
                            {
                                CheckButton_CheckedChanged(ChkButton[j].SetCheckBox, null);
                            }
                        }
                    }
                    break;
                case DeviceMessageDefine.MSG_ACK_SYN:
                    // A sync refreshes the display only when the document index the model shows
                    // equals the device's current program ID.
                    if (deviceRP48.CurDocIndex == deviceRP48.publicData.ProgramID)
                    {
                        UpdateCurDevice();
                        ShowParam();
                        RedrawCheckedEQ();
                    }

                    break;

                case DeviceMessageDefine.MSG_ACK_LOAD:
                case DeviceMessageDefine.MSG_CHANGE_CHNAME:
                    UpdateChannelName();
                    break;

                // A PEQ change from the device reloads the current channel's parameters, then
                // redraws the edited curve and every overlay.
                case DeviceMessageDefine.MSG_SET_PEQ:
                    UpdateCurDevice();
                    ShowParam();
                    RedrawCheckedEQ();
                    break;
            }

        }

        /// <summary>
        /// Redraws the selected curve from EQMsgParam, then every other checked channel from the
        /// model. Each overlay gets its own copy of the band array, so ReDrawEQLine never sees the
        /// live model array.
        /// </summary>
        private void RedrawCheckedEQ()
        {
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);

            // Loops over ChannelNum channels and expects ChkButton and chart1.Series to have at
            // least ChannelNum and ChannelNum+1 entries.
            for (int i = 0; i < ChannelNum; i++)
            {
                if (ChkButton[i].SetCheckBox.Checked)
                {
                    if (SelEQLineIndex == i)
                    {
                        continue;
                    }
                    Series s = chart1.Series[i + 1];
                    if (0 == InOutType)
                    {
                        EQ_Param[] tmpeqp = new EQ_Param[theDevice.Equalizer_NUM];
                        for (int j = 0; j < deviceRP48.Equalizer_NUM; j++)
                        {
                            tmpeqp[j] = deviceRP48.privateData.Input[i].Equalizer[j];
                        }
                        ReDrawEQLine(s, tmpeqp, 0xff);
                    }
                    else
                    {
                        EQ_Param[] tmpeqp = new EQ_Param[theDevice.Equalizer_NUM];
                        for (int j = 0; j < deviceRP48.Equalizer_NUM; j++)
                        {
                            tmpeqp[j] = deviceRP48.privateData.Output[i].Equalizer[j];
                        }
                        ReDrawEQLine(s, tmpeqp, 0xff);
                    }
                }

            }


        }

        /// <summary>
        /// Hit-tests the mouse against the handles in Series[0] within an 8-pixel box in both axes.
        /// It maps point i to SelPointIndex = i-1, so -1 is the high-pass handle,
        /// 0..Equalizer_NUM-1 are bands and Equalizer_NUM is the low-pass handle.
        /// </summary>
        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {

            double mouseX = 0;
            double MouseY = 0;
            bool clickpoint = false;

            for (int i = 0; i < deviceRP48.Equalizer_NUM + 2; i++)
            {
                try
                {
                    // If a handle point is missing, the exception ends the handler with no
                    // selection change and the drag flag left as it was.
                    mouseX = chart1.ChartAreas[0].AxisX.ValueToPixelPosition(chart1.Series[0].Points[i].XValue);
                    MouseY = chart1.ChartAreas[0].AxisY.ValueToPixelPosition(chart1.Series[0].Points[i].YValues[0]);
                }
                catch (Exception )
                {
                    return;
                }
                if (Math.Abs(e.X - mouseX) <= 8 && Math.Abs(e.Y - MouseY) <= 8)
                {
                    if (SelPointIndex >= 0 && SelPointIndex < deviceRP48.Equalizer_NUM)
                    {
                        LblEQValue[SelPointIndex].BackColor = Color.Black;
                    }
                    // Only the first handle within range is taken, because the loop breaks after a
                    // hit.
                    SelPointIndex = i - 1;

                    if (SelPointIndex >= 0 && SelPointIndex < deviceRP48.Equalizer_NUM)
                    {
                        LblEQValue[SelPointIndex].BackColor = Color.LimeGreen;

                        lblEQNo.Text = "EQ" + (SelPointIndex + 1).ToString();
                        clickpoint = true;
                        if (EQMsgParam[SelPointIndex].Bypass == 0)
                        {
                            btnBypass.Text = "开启";
                            SetButtonBackColor(btnBypass, 0);
                        }
                        else
                        {
                            btnBypass.Text = "关闭";
                            SetButtonBackColor(btnBypass, 1);
                        }

                        btnBypass.Tag = SelPointIndex;
                        // The change handler is detached while the type is set from code, so
                        // loading a band does not send a PEQ message back to the device.
                        cmtEQType.Combo_Box.SelectedIndexChanged -= cmbEQType_SelectedIndexChanged;
                        cmtEQType.Combo_Box.SelectedIndex = (int)EQMsgParam[SelPointIndex].Type;
                        cmtEQType.Combo_Box.SelectedIndexChanged += cmbEQType_SelectedIndexChanged;

                        ntxtFre.NumberText.Text = EQMsgParam[SelPointIndex].Frequency.ToString();
                        // Level stores gain in tenths of a dB offset by 150: Level 115 shows
                        // (115-150)/10 = -3.5. QValue stores Q times 100: 141 shows 1.41.
                        ntxtGain.NumberText.Text = (Math.Round((double)(EQMsgParam[SelPointIndex].Level - 150) / 10, 1)).ToString();
                        ntxtQValue.NumberText.Text = (Math.Round((double)EQMsgParam[SelPointIndex].QValue / 100, 2)).ToString();

                    }
                    else if (SelPointIndex == -1)
                    {
                        clickpoint = true;
                    }
                    else if (SelPointIndex == deviceRP48.Equalizer_NUM)
                    {
                        clickpoint = true;
                    }
                    break;
                }
            }
            if (clickpoint)
                bChartMouseDown = true;
            else
            {
                // -20 marks "no handle grabbed"; it fails every index check in MouseMove and
                // ShowEQInfo.
                SelPointIndex = -20;
                return;

            }

        }

        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            bChartMouseDown = false;
        }

        /// <summary>
        /// Drags the grabbed handle. The Y pixel becomes gain rounded to 0.1 and clamped to
        /// GAIN_MIN..GAIN_MAX. The X pixel becomes frequency, because the X axis is in log2 units:
        /// an axis value of 10 gives 2^10 = 1024 Hz, clamped to FREQUENCY_MIN..FREQUENCY_MAX.
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            ChartArea ca = chart1.ChartAreas[0];
            if (!bChartMouseDown || SelectedSeries == null)
            {
                return;
            }

            // InnerPlotPosition is in percent of the chart size, so it is scaled by the chart's
            // width and height to compare with mouse pixels. Moves outside the plot are ignored.
            if (e.X < chart1.ChartAreas[0].InnerPlotPosition.X || e.X > 35+chart1.Width * chart1.ChartAreas[0].InnerPlotPosition.Width * 1.0 / 100)
            {
                return;
            }
            if (e.Y < chart1.ChartAreas[0].InnerPlotPosition.Y || e.Y > chart1.ChartAreas[0].InnerPlotPosition.Y + chart1.Height * chart1.ChartAreas[0].InnerPlotPosition.Height * 1.0 / 100)
            {
                    return;
            }
           
            double Vplot = 0;
            try
            {
                Vplot = Math.Round(chart1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y), 1);
            }
            catch (Exception x)
            {
                return;
            }

            if (Vplot < GAIN_MIN)
            {
                Vplot = GAIN_MIN;
            }
            else if (Vplot > GAIN_MAX)
            {
                Vplot = GAIN_MAX;
            }
            int Hplot = FREQUENCY_MIN;
            try
            {
                Hplot = (int)Math.Round(Math.Pow(2, chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.X)), MidpointRounding.AwayFromZero);
            }
            catch (Exception x)
            {
                return;
            }
            if (Hplot < FREQUENCY_MIN)
            {
                Hplot = FREQUENCY_MIN;
            }
            else if(Hplot > FREQUENCY_MAX)
            {
                Hplot = FREQUENCY_MAX;
            }

            // Filter types at combo indices 3 and 4 are held at 0 dB, the same as
            // cmbEQType_SelectedIndexChanged does, so dragging moves only their frequency.
            if (cmtEQType.Combo_Box.SelectedIndex == 3 || cmtEQType.Combo_Box.SelectedIndex == 4)
            {
                Vplot = 0;
            }
            if (SelPointIndex >= 0 && SelPointIndex < deviceRP48.Equalizer_NUM)
            {

                EQMsgParam[SelPointIndex].Frequency = (ushort)Hplot;
                // Gain goes back to the stored form: -6.2 dB becomes -62 + 150 = 88.
                EQMsgParam[SelPointIndex].Level = (ushort)(Vplot * 10 + 150);


                // Each mouse move sends one message, so a drag streams updates to the device while
                // the button is held.
                SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(SelEQLineIndex + ChannelOffset), EQMsgParam[SelPointIndex]);
                ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);


                ntxtFre.NumberText.Text = Hplot.ToString();
                ntxtGain.NumberText.Text = Vplot.ToString();

                LblEQValue[SelPointIndex].Text = ntxtFre.NumberText.Text + '\r' + ntxtGain.NumberText.Text;
                chart1.Series[0].Points[SelPointIndex + 1].SetValueXY(Hplot, Vplot);
            }
            else if (SelPointIndex == -1)
            {
                // The high-pass and low-pass handles change only frequency. Gain is not used for
                // them, and their new values are sent as crossover messages.
                ntxtHPass.NumberText.Text = Hplot.ToString();
                HPFParam.divider.Frequency = (ushort)Hplot;

                SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), HPFParam);
                ShowHLPass();
                ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);

            }
            else if (SelPointIndex == deviceRP48.Equalizer_NUM)
            {
                ntxtLPass.NumberText.Text = Hplot.ToString();
                LPFParam.divider.Frequency = (ushort)Hplot;

                SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), LPFParam);
                ShowHLPass();
                ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);

            }
            chart1.Series.Invalidate();
        }

        private void SetPointMarker(DataPoint point)
        {
            point.MarkerBorderColor = Color.Black;
            point.MarkerBorderWidth = 3;
            point.MarkerSize = 10;
            point.MarkerStyle = MarkerStyle.Circle;
        }

        /// <summary>
        /// Owner-draw handler for the type list. It draws the item text at the top-left of its
        /// bounds and skips the call with index -1 that comes when no item is set.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            Rectangle r = e.Bounds;
            SolidBrush b = new SolidBrush(Color.FromArgb(0, 0, 0));
            e.Graphics.DrawString(cmtEQType.Combo_Box.Items[e.Index].ToString(), new Font("Comic Sans", 9.0f),
                Brushes.Blue, new Point(e.Bounds.X, e.Bounds.Y));
        }

        /// <summary>
        /// Loads one band into the editing controls. Out-of-range indices, including -1, the
        /// low-pass index and -20, return at once. The label text and highlight use SelPointIndex,
        /// which every caller here sets to indexEQ before calling.
        /// </summary>
        private void ShowEQInfo(int indexEQ)
        {
            if (indexEQ < 0 || indexEQ >= theDevice.Equalizer_NUM)
            {
                return;
            }

            btnBypass.Tag = indexEQ;
            // The type handler stays detached until the end, so setting SelectedIndex does not
            // resend the band.
            cmtEQType.Combo_Box.SelectedIndexChanged -= cmbEQType_SelectedIndexChanged;
            lblEQNo.Text = "EQ" + (indexEQ + 1).ToString();
            if (EQMsgParam[indexEQ].Bypass == 0)
            {
                btnBypass.Text = "开启";
                SetButtonBackColor(btnBypass, 0);
            }
            else
            {
                btnBypass.Text = "关闭";
                
                SetButtonBackColor(btnBypass, 1);
            }

            for (int j = 0; j < LblEQValue.Length; j++)
            {
                LblEQValue[j].BackColor = Color.Black;
            }

            cmtEQType.Combo_Box.SelectedIndex = (int)EQMsgParam[indexEQ].Type;

            ntxtFre.NumberText.Text = EQMsgParam[indexEQ].Frequency.ToString();
            ntxtGain.NumberText.Text = (Math.Round((double)(EQMsgParam[indexEQ].Level - 150) / 10, 1)).ToString();
            ntxtQValue.NumberText.Text = (Math.Round((double)EQMsgParam[indexEQ].QValue / 100, 2)).ToString();
            LblEQValue[SelPointIndex].Text = ntxtFre.NumberText.Text + '\n' + ntxtGain.NumberText.Text;
            LblEQValue[SelPointIndex].BackColor = Color.LimeGreen;
            cmtEQType.Combo_Box.SelectedIndexChanged += cmbEQType_SelectedIndexChanged;
        }

        /// <summary>
        /// Selects a band from its value label. The label's Tag holds the 0-based band index, which
        /// becomes both SelPointIndex and the index later edits read from btnBypass.Tag.
        /// </summary>
        private void lblEQ1_Click(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            for (int j = 0; j < LblEQValue.Length; j++)
            {
                LblEQValue[j].BackColor = Color.Black;
            }
            SelPointIndex = int.Parse(lb.Tag.ToString());
            btnBypass.Tag = SelPointIndex;
            ShowEQInfo(SelPointIndex);
        }

        private void ntxtFre_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                UpdateEQParam();
            }
        }

        /// <summary>
        /// Applies the typed frequency, Q and gain to the band stored in btnBypass.Tag. Q 0.7
        /// becomes 70 and gain 2.5 becomes 175. The parses throw on text that is not numeric.
        /// </summary>
        private void UpdateEQParam()
        {

            SelPointIndex = Int32.Parse(btnBypass.Tag.ToString());
            EQMsgParam[SelPointIndex].Frequency = ushort.Parse(ntxtFre.NumberText.Text);
            EQMsgParam[SelPointIndex].QValue = (ushort)(double.Parse(ntxtQValue.NumberText.Text) * 100);
            EQMsgParam[SelPointIndex].Level = (ushort)(double.Parse(ntxtGain.NumberText.Text) * 10 + 150);


            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(SelEQLineIndex + ChannelOffset), EQMsgParam[SelPointIndex]);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);


            LblEQValue[SelPointIndex].Text = ntxtFre.NumberText.Text + '\r' + ntxtGain.NumberText.Text;
            // Moves the band's handle to the typed values so the chart matches the boxes.
            chart1.Series[0].Points[SelPointIndex + 1].SetValueXY(EQMsgParam[SelPointIndex].Frequency, double.Parse(ntxtGain.NumberText.Text));
        }

        /// <summary>
        /// Flips the band's Bypass between 0 and 1 with (x+1)%2, sends it, then refreshes the
        /// bypass display, the band controls and the curve.
        /// </summary>
        private void btnBypass_Click(object sender, EventArgs e)
        {
            SelPointIndex = Int32.Parse(btnBypass.Tag.ToString());
            EQMsgParam[SelPointIndex].Bypass = (byte)((EQMsgParam[SelPointIndex].Bypass + 1) % 2);

            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(SelEQLineIndex + ChannelOffset), EQMsgParam[SelPointIndex]);

            ShowByPass();

            ShowEQInfo(SelPointIndex);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        /// <summary>
        /// A type change to index 3 or 4 also resets the gain to 0 dB (Level 150) and drops the
        /// handle to 0 on the chart before the band is sent.
        /// </summary>
        private void cmbEQType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelPointIndex = Int32.Parse(btnBypass.Tag.ToString());

            if (cmtEQType.Combo_Box.SelectedIndex == 3 || cmtEQType.Combo_Box.SelectedIndex == 4)
            {
                EQMsgParam[SelPointIndex].Level = 150;
                chart1.Series[0].Points[SelPointIndex + 1].SetValueXY(EQMsgParam[SelPointIndex].Frequency, 0);
            }
            EQMsgParam[SelPointIndex].Type = (byte)cmtEQType.Combo_Box.SelectedIndex;

            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(SelEQLineIndex + ChannelOffset), EQMsgParam[SelPointIndex]);

            ShowEQInfo(SelPointIndex);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        /// <summary>
        /// EQBypassCount works as a two-state flag: 7 means the last press set every band to 1, so
        /// this press sets them to 0; any other value sets them to 1. Only bands whose Bypass
        /// actually changes are stored and sent.
        /// </summary>
        private void btnAllBypass_Click(object sender, EventArgs e)
        {
            byte val = 0;
            if (EQBypassCount == 7)
            {
                val = 0;
                EQBypassCount = 0;

            }
            else
            {
                val = 1;
                EQBypassCount = 7;
            }
            for (int i = 0; i < deviceRP48.Equalizer_NUM; i++)
            {
                if (EQMsgParam[i].Bypass == val)
                {
                    continue;
                }
                EQMsgParam[i].Bypass = val;

                // The shared UIEQ object is filled and sent again for each changed band, and the
                // model is updated directly rather than through SendParamToDevice.
                UIEQ.PEQNo = (byte)i;
                UIEQ.EQParam = EQMsgParam[i];

                if (0 == InOutType)
                {
                    deviceRP48.privateData.Input[SelEQLineIndex].Equalizer[i] = UIEQ.EQParam;
                }
                else
                {
                    deviceRP48.privateData.Output[SelEQLineIndex].Equalizer[i] = UIEQ.EQParam;
                }

                theDevice.SendMsgToDevice((ushort)DeviceMessageDefine.MSG_SET_PEQ, (byte)(SelEQLineIndex + ChannelOffset), UIEQ);

            }
            ShowEQInfo(SelPointIndex);
            ShowByPass();
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        /// <summary>
        /// The button's back colour holds the toggle state. Grey turns band numbers and circle
        /// markers on; any other colour turns them off. The high-pass and low-pass handles at the
        /// ends of Series[0] are left unchanged.
        /// </summary>
        private void btnShowPoints_Click(object sender, EventArgs e)
        {

            bool show = false;
            if (btnShowPoints.BackColor == Color.FromArgb(51, 51, 51))
            {
                show = true;
                btnShowPoints.BackColor = Color.FromArgb(51, 204, 51);
            }
            else
            {
                btnShowPoints.BackColor = Color.FromArgb(51, 51, 51);
            }

            for (int i = 0; i < deviceRP48.Equalizer_NUM; i++)
            {
                if (show)
                {
                    chart1.Series[0].Points[i + 1].Label = (i + 1).ToString();
                    chart1.Series[0].Points[i + 1].MarkerStyle = MarkerStyle.Circle;
                }
                else
                {
                    chart1.Series[0].Points[i + 1].Label = "";
                    chart1.Series[0].Points[i + 1].MarkerStyle = MarkerStyle.None;
                }
            }
        }

        #region 分频点
        /// <summary>
        /// Flips the high-pass Bypass between 0 and 1, sends it as a crossover message, then
        /// refreshes the crossover controls and the curve.
        /// </summary>
        private void btnHPass_Click(object sender, EventArgs e)
        {
            HPFParam.divider.Bypass = (byte)((HPFParam.divider.Bypass + 1) % 2);

            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), HPFParam);

            ShowHLPass();
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        /// <summary>
        /// Same as the high-pass toggle, for the low-pass divider.
        /// </summary>
        private void bntLPass_Click(object sender, EventArgs e)
        {

            LPFParam.divider.Bypass = (byte)((LPFParam.divider.Bypass + 1) % 2);


            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), LPFParam);


            ShowHLPass();
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        private void HNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                UpdateHPass();
            }
        }

        private void LNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                UpdateLPass();
            }
        }

        /// <summary>
        /// Stores the high-pass type as the combo index, sends it and redraws. Unlike the PEQ type
        /// combo, this does not refresh the other crossover controls.
        /// </summary>
        private void cmbHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            HPFParam.divider.Type = (byte)cmtHType.Combo_Box.SelectedIndex;
            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), HPFParam);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        private void cmbLType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LPFParam.divider.Type = (byte)cmtLType.Combo_Box.SelectedIndex;
            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), LPFParam);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        /// <summary>
        /// Applies the typed high-pass frequency, which must parse as 0..65535, and pins handle
        /// point 0 to that frequency at 0 dB.
        /// </summary>
        private void UpdateHPass()
        {
            HPFParam.divider.Frequency = ushort.Parse(ntxtHPass.NumberText.Text);
            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), HPFParam);

            chart1.Series[0].Points[0].SetValueXY(HPFParam.divider.Frequency, 0);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        private void ntxtHPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                UpdateHPass();
            }

        }
        /// <summary>
        /// Applies the typed low-pass frequency, which must parse as 0..65535, and pins chart point
        /// 8 to that frequency at 0 dB.
        /// </summary>
        private void UpdateLPass()
        {
            LPFParam.divider.Frequency = ushort.Parse(ntxtLPass.NumberText.Text);

            SendParamToDevice((ushort)DeviceMessageDefine.MSG_SET_CROSS, (byte)(SelEQLineIndex + ChannelOffset), LPFParam);

            chart1.Series[0].Points[8].SetValueXY(LPFParam.divider.Frequency, 0);
            ReDrawEQLine(SelectedSeries, EQMsgParam, 0xff);
        }

        private void ntxtLPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                UpdateLPass();
            }

        }
        #endregion

        /// <summary>
        /// Records the selected channel index in CopyEQIndex; nothing is copied here.
        /// </summary>
        private void btnEQCopy_Click(object sender, EventArgs e)
        {
            CopyEQIndex = SelEQLineIndex;
        }

    }
}
