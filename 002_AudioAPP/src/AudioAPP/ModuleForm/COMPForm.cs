/*
 * Edits one channel's compressor settings through five sliders, an on/off button and a draggable
 * transfer-curve chart. LoadParamFromDevice must run first: it stores the device that ShowParam
 * and every handler read. ShowParam loads the channel's COMP_Param into the sliders and redraws
 * the curve. Slider changes, chart drags and the button copy the values back into the device data
 * and send them with CMD_SET_BLOCK_COMPRESSOR. DoAckMsg filters device messages by product and ID
 * and refreshes the view.
 */
using AudioAPP.Device;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AudioAPP.ModuleForm
{
    public partial class COMPForm : AudioAPP.ModuleForm.ModuleBaseFrm
    {
        /// <summary>
        /// Settings block being edited; ShowParam replaces it with the one held in the device data
        /// for the current channel.
        /// </summary>
        private COMP_Param CompParam;
        /// <summary>
        /// Drag state shared by the chart mouse handlers: whether a button is held, and which
        /// series and point the press picked.
        /// </summary>
        bool bChartMouseDown = false;
        int SelPointIndex = -1;
        Series SelecteSeries = null;
        DeviceRP48 deviceRP48 = null;
        /// <summary>
        /// Added to FrmChannelNo when sending: 0 for inputs and 8 for outputs, so output channel 2
        /// is sent as channel 10.
        /// </summary>
        byte ChannelOffset = 0;

        public COMPForm()
        {
            InitializeComponent();
            this.SetFormStyle();
            CompParam = new COMP_Param();
            this.chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            this.chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            this.chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            this.chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;
            this.chart1.Titles[0].ForeColor = Color.White;
            this.chart1.ChartAreas[0].BackColor = Color.FromArgb(26,26,26);

            SetChildBtnStyle(this.panel1);
            SetTraceBarButton(trbKnee.traceValue, 0);
            SetTraceBarButton(trbThreshold.traceValue, 0);
            SetTraceBarButton(trbAttackTime.traceValue, 0);
            SetTraceBarButton(trbRatio.traceValue, 0);
            SetTraceBarButton(trbReleaseTime.traceValue, 0);
        }

        public override void LoadParamFromDevice()
        {
            if (theDevice == null)
                return;

            // Later calls use this cast reference, so ShowParam and SendParamToDevice need this
            // method to have run with a device.
            deviceRP48 = (DeviceRP48)theDevice;
            ShowParam();
        }

        public override void ShowParam()
        {
            // Handlers are detached while the sliders are loaded, so setting them here does not
            // send the values straight back. Removing before adding also keeps each handler from
            // being attached twice.
            trbThreshold.ValueTraceBar.ValueChanged -= new EventHandler(Threshold_ValueChanged);
            trbRatio.ValueTraceBar.ValueChanged -= new EventHandler(Ratio_ValueChanged);
            trbKnee.ValueTraceBar.ValueChanged -= new EventHandler(Knee_ValueChanged);
            trbAttackTime.ValueTraceBar.ValueChanged -= new EventHandler(AttackTime_ValueChanged);
            trbReleaseTime.ValueTraceBar.ValueChanged -= new EventHandler(ReleaseTime_ValueChanged);
            if (InOutType == 0)
            {
                ChannelOffset = 0;
                // The input block is chosen by the device's selected channel, but
                // SendParamToDevice writes back through FrmChannelNo.
                CompParam = deviceRP48.privateData.Input[deviceRP48.SelInChannelNo].Compressor;
            }
            else if (InOutType == 1)
            {
                ChannelOffset = 8;
                CompParam = deviceRP48.privateData.Output[deviceRP48.SelOutChannelNo].Compressor;
            }
            ShowTitle();
            trbReleaseTime.ValueTraceBar.Value = CompParam.ReleaseTime;
            // The device stores threshold as a non-negative number: slider tenths of dBu plus 900.
            // A stored 1140 gives slider 240, shown as 24.0 dBu, and a stored 0 gives -900, shown
            // as -90.0.
            trbThreshold.ValueTraceBar.Value = CompParam.Threshold - 900;
            trbRatio.ValueTraceBar.Value = CompParam.Ratio;
            trbKnee.ValueTraceBar.Value = CompParam.Knee;
            trbAttackTime.ValueTraceBar.Value = CompParam.AttackTime;

            double threshold = trbThreshold.ValueTraceBar.Value / trbThreshold.ValueRatio;
            // Point 1 is the knee on the 1:1 line; point 2 is the output at 24 dB input. The ratio
            // slider is in tenths, so threshold -10 and ratio 40 (4.0:1) put point 2 at -10 +
            // 34*10/40 = -1.5.
            chart1.Series[0].Points[1].SetValueXY(threshold, threshold);
            chart1.Series[0].Points[2].SetValueXY(24, threshold + ((24 - threshold) * 10 / trbRatio.ValueTraceBar.Value));
            this.SetButtonSta(this.BtnComp);

            trbThreshold.ValueTraceBar.ValueChanged += new EventHandler(Threshold_ValueChanged);
            trbRatio.ValueTraceBar.ValueChanged += new EventHandler(Ratio_ValueChanged);
            trbKnee.ValueTraceBar.ValueChanged += new EventHandler(Knee_ValueChanged);
            trbAttackTime.ValueTraceBar.ValueChanged += new EventHandler(AttackTime_ValueChanged);
            trbReleaseTime.ValueTraceBar.ValueChanged += new EventHandler(ReleaseTime_ValueChanged);
        }

        public void ShowTitle()
        {
            if (InOutType == 0)
            {
                this.SetCHTitle(deviceRP48.publicData.InputLabel[FrmChannelNo].CHName, FrmChannelNo, "压缩器-");
            }
            else if (InOutType == 1)
            {
                this.SetCHTitle(deviceRP48.publicData.OutputLabel[FrmChannelNo].CHName, FrmChannelNo, "压缩器-");
            }
        }
        public override void DoAckMsg(object o, EventArgs e)
        {
            DeviceRP48.DEVICE_MESSAGE ae = (DeviceRP48.DEVICE_MESSAGE)o;
            // The six ID bytes become dash-separated two-digit hex so they can be compared with
            // DeviceMAC; messages for any other device are ignored.
            string ESN = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", ae.deviceid[0], ae.deviceid[1], ae.deviceid[2], ae.deviceid[3], ae.deviceid[4], ae.deviceid[5]);
            if ((this.theDevice.ProductID != ae.productid) || (!(this.theDevice.DeviceMAC.Equals(ESN))))
                return;
            switch (ae.commandid)
            {
                case (byte)DeviceRP48.PRODUCT_CMD.CMD_OPEN_DIALOG:
                {
                    this.lblTitle.BackColor = Color.DarkGray;
                    // data[1] names input or output; the channel number is taken only when it
                    // matches this form's side.
                    if (ae.data[1] == this.InOutType)
                    {
                        FrmChannelNo = ae.data[0];
                    }

                    ShowTitle();
                    ShowParam();
                    break;
                }
                case (byte)DeviceRP48.PRODUCT_CMD.CMD_SET_BLOCK_COMPRESSOR:
                {
                    ShowParam();
                    break;
                }
                case (byte)DeviceRP48.PRODUCT_CMD.CMD_WRITE_PARAM:
                {
                    // A parameter write refreshes the view only when the active document on the
                    // device is the loaded program.
                    if (deviceRP48.CurDocIndex == deviceRP48.publicData.ProgramID)
                    {
                        ShowParam();
                    }
                    break;
                }
                case (byte)DeviceRP48.PRODUCT_CMD.CMD_READ_PARAM:
                case (byte)DeviceRP48.PRODUCT_CMD.CMD_READ_PARAM_IN_PROGRAM:
                {
                    ShowTitle();
                    break;
                }
            }
        }

        /// <summary>
        /// The parameters are not used: the body always sends the full compressor block for this
        /// form's channel. The slider values are copied into CompParam and stored back in the
        /// device data before sending.
        /// </summary>
        public override void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            CompParam.AttackTime = (ushort)trbAttackTime.ValueTraceBar.Value;
            CompParam.ReleaseTime = (ushort)trbReleaseTime.ValueTraceBar.Value;
            // Reverses the offset ShowParam removes, so slider -900 is sent as 0.
            CompParam.Threshold = (ushort)(trbThreshold.ValueTraceBar.Value + 900);
            CompParam.Ratio = (ushort)trbRatio.ValueTraceBar.Value;
            CompParam.Knee = (byte)trbKnee.ValueTraceBar.Value;
            if (InOutType == 0)
            {
                deviceRP48.privateData.Input[FrmChannelNo].Compressor = CompParam;
            }
            else if (InOutType == 1)
            {
                deviceRP48.privateData.Output[FrmChannelNo].Compressor = CompParam;
            }

            theDevice.SendMsgToDevice((ushort)DeviceRP48.PRODUCT_CMD.CMD_SET_BLOCK_COMPRESSOR, (byte)(FrmChannelNo + ChannelOffset), CompParam);
        }

        private void Knee_ValueChanged(object sender, EventArgs e)
        {
            this.SendParamToDevice();
        }

        private void AttackTime_ValueChanged(object sender, EventArgs e)
        {
            this.SendParamToDevice();
        }

        private void ReleaseTime_ValueChanged(object sender, EventArgs e)
        {
            this.SendParamToDevice();
        }
        
        private void Threshold_ValueChanged(object sender, EventArgs e)
        {
            // The slider holds tenths of dBu; point 2 is recalculated with the current ratio so
            // the curve stays joined to the new knee.
            double threshold =  trbThreshold.ValueTraceBar.Value / 10.0;
            chart1.Series[0].Points[1].SetValueXY(threshold, threshold);
            chart1.Series[0].Points[2].SetValueXY(24, threshold + ((24 - threshold) * 10 / trbRatio.ValueTraceBar.Value));
            this.chart1.Series.Invalidate();
            this.SendParamToDevice();
        }
        
        private void Ratio_ValueChanged(object sender, EventArgs e)
        {
            // The knee's Y value serves as the threshold; a ratio slider of 20 (2.0:1) with the
            // knee at -10 puts point 2 at -10 + 34/2 = 7.
            double X0 = chart1.Series[0].Points[1].YValues[0];
            double X1 = trbRatio.ValueTraceBar.Value / 10.0;
            X1 = X0 + ((24 - X0) / X1);
            chart1.Series[0].Points[2].SetValueXY(24, X1);
            this.chart1.Series.Invalidate();
            this.SendParamToDevice();
        }

        private void BtnComp_Click(object sender, EventArgs e)
        {
            // Toggles between 0 and 1. The button's look is updated only in SetButtonSta, which
            // ShowParam calls.
            CompParam.Bypass = (byte)((CompParam.Bypass + 1) % 2);
            this.SendParamToDevice();
        }

        private void SetButtonSta(Button btn)
        {
            // Any value other than 0 or 1 leaves the button and markers unchanged.
            if (CompParam.Bypass > 1)
                return;

            // The text set from ByPassInfo is overwritten by both branches below.
            btn.Text = ByPassInfo[CompParam.Bypass];
            if (CompParam.Bypass == 1)
            {
                btn.Text = "OFF";
                btn.ForeColor = Color.Black;
                btn.BackColor = Color.Red;
                // Hiding the markers while bypassed also shows which points can be dragged.
                this.chart1.Series[0].Points[1].MarkerStyle = MarkerStyle.None;
                this.chart1.Series[0].Points[2].MarkerStyle = MarkerStyle.None;
            }
            else
            {
                btn.Text = "ON";
                btn.ForeColor = Color.White;
                btn.BackColor = Color.Black;
                this.chart1.Series[0].Points[1].MarkerStyle = MarkerStyle.Circle;
                this.chart1.Series[0].Points[2].MarkerStyle = MarkerStyle.Circle;
            }
        }


        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult res = new HitTestResult();
            res = chart1.HitTest(e.X, e.Y);
            double Yvalue = 0;
            double Xvalue = 0;
            try
            {
                // If the click cannot be converted to axis values, the press is ignored and no
                // drag starts.
                Yvalue = chart1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                Xvalue = chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
            }
            catch(Exception ae)
            {
                return;
            }
            if (res.Series == null)
            {
                // A click that hits no series is accepted only in the bottom-left corner, where
                // both axis values are -88 or less.
                if (!((Xvalue <= -88) && (Yvalue <= -88)))
                    return;
            }
            SelecteSeries = res.Series;
            SelPointIndex = res.PointIndex;
            // With the knee at either end of its range, a press in that same corner selects it
            // even if the hit test found something else or nothing.
            if ((chart1.Series[0].Points[1].XValue >= 21) && (Xvalue >= 21) && (Yvalue >= 21))
            {
                SelecteSeries = chart1.Series[0];
                SelPointIndex = 1;
            }
            if ((chart1.Series[0].Points[1].XValue <= -85) && (Xvalue <= -85) && (Yvalue <= -85))
            {
                SelecteSeries = chart1.Series[0];
                SelPointIndex = 1;
            }
            this.bChartMouseDown = true;
            chart1.Cursor = Cursors.Hand;
        }

        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            this.bChartMouseDown = false;
            chart1.Cursor = Cursors.Default;
        }

        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // Point 0 is the fixed start of the line and cannot be dragged; an unset selection
            // (-1) falls through and only repaints.
            if (!bChartMouseDown || (SelecteSeries == null) || SelPointIndex == 0)
                return;
            double _Value = 0;
            try
            {
                // Only the vertical position is used, rounded to 0.1 dB to match the slider's
                // tenths.
                _Value = Math.Round(chart1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y),1);
            }
            catch (Exception ae)
            {
                return;
            }
            if (SelPointIndex == 1)
            {
                // Clamped to the threshold slider's range, -90.0 to 24.0 dB. Setting the slider
                // also runs Threshold_ValueChanged, which redraws the curve and sends the values.
                if (_Value * 10 < trbThreshold.ValueTraceBar.Minimum)
                {
                    _Value = trbThreshold.ValueTraceBar.Minimum / 10.0;
                }
                else if(_Value * 10 > trbThreshold.ValueTraceBar.Maximum)
                {
                    _Value = trbThreshold.ValueTraceBar.Maximum / 10.0;
                }
                trbThreshold.ValueTraceBar.Value = (int)(_Value * 10);
                SelecteSeries.Points[1].SetValueXY(_Value, _Value);
                SelecteSeries.Points[2].SetValueXY(24, _Value + ((24 - _Value) * 10 / trbRatio.ValueTraceBar.Value));
            }
            if (SelPointIndex == 2)
            {
                double Yvalue = chart1.Series[0].Points[1].YValues[0];
                  
                // Dragging point 2 sets the ratio as (24 - threshold)*10 / (Y - threshold):
                // threshold -10 and Y -1.5 give 340 / 8.5 = 40, i.e. 4.0:1. At or below the knee
                // it pins to 1000.
                if (_Value <= chart1.Series[0].Points[1].YValues[0])
                {
                    _Value = chart1.Series[0].Points[1].YValues[0];
                    trbRatio.ValueTraceBar.Value = 1000;
                }
                else if (_Value * 10 > trbThreshold.ValueTraceBar.Maximum)
                {
                    _Value = trbThreshold.ValueTraceBar.Maximum / 10;
                    // Above 24 dB the curve is pinned at the 1:1 ratio, slider value 10.
                    trbRatio.ValueTraceBar.Value = 10;
                }
                else
                {
                    // Math.Min keeps the result within the slider's 1000 maximum. Setting the
                    // ratio runs Ratio_ValueChanged, which recomputes point 2 and sends the
                    // values.
                    trbRatio.ValueTraceBar.Value = (int)Math.Min(trbRatio.ValueTraceBar.Maximum, ((24 - Yvalue) * 10) / (_Value - Yvalue));
                }
                SelecteSeries.Points[2].SetValueXY(24, _Value);
            }
            chart1.Series.Invalidate();
        }
    }
}
