/*
 * Provides a parametric equalizer window for one input or output channel of a DeviceRP48, with a
 * high-pass and a low-pass crossover filter and a chart of the response. SetDevice picks the input
 * or output side and sizes the per-channel buttons. UpdateCurDevice then copies the chosen
 * channel's filter and band data from the device into HPFParam, LPFParam and EQMsgParam, and
 * ShowParam pushes those copies into the labels, buttons and chart. ReDrawEQLine builds a response
 * curve from the same filter data through a DrawEQLine instance. Mouse-wheel handlers step the
 * frequency, Q and gain boxes within fixed limits and then call the update methods for the band or
 * filter they belong to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AudioControl;
using AudioAPP.Device;
using AudioAPP.Data;

namespace AudioAPP.ModuleForm
{
    public partial class PEQForm : ModuleBaseFrm
    {
        /// <summary>
        /// Frequency limits shared by the wheel handlers and SetMaxMin for the band, high-pass and
        /// low-pass frequency boxes.
        /// </summary>
        const int FREQUENCY_MAX = 22000;
        const int FREQUENCY_MIN = 20;
        /// <summary>
        /// Gain limits for the gain box. GAIN_MAX is also used as the upper limit of the Q box,
        /// whose lower limit is 0.27.
        /// </summary>
        const double GAIN_MAX = 15.0;
        const double GAIN_MIN = -15.0;
        bool bChartMouseDown = false;

        /// <summary>
        /// Index of the selected point, which ShowParam passes to ShowEQInfo. In Series[0], point 0
        /// is the high-pass frequency, points 1 to Equalizer_NUM are the bands and point 8 is the
        /// low-pass frequency.
        /// </summary>
        int SelPointIndex = 0;
        Series SelectedSeries = null;
        /// <summary>
        /// Index of the channel whose data UpdateCurDevice reads from privateData.Input or Output.
        /// It starts at -1, so a valid channel must be set before UpdateCurDevice runs.
        /// </summary>
        int SelEQLineIndex = -1;
        
        /// <summary>
        /// Working copies of the current channel's filters and bands. SetDevice creates them,
        /// UpdateCurDevice fills them and ShowParam and ReDrawEQLine read them.
        /// </summary>
        Frequency_Divider HPFParam;
        Frequency_Divider LPFParam;
        EQ_Param[] EQMsgParam;
        /// <summary>
        /// Set by SetDevice: 0x00 on the input side and 0x08 on the output side.
        /// </summary>
        byte ChannelOffset = 0x00;
        /// <summary>
        /// Sum of the band Bypass values, recomputed by ShowByPass.
        /// </summary>
        int EQBypassCount = 0;
        Label[] LblEQValue;
        CheckButton[] ChkButton;

        int ChannelNum = 0;

        /// <summary>
        /// Reset to -1 whenever a device is set.
        /// </summary>
        public int CopyEQIndex = -1;
        /// <summary>
        /// Written by ReDrawEQLine: 0x01 when at least one band has Bypass 0, otherwise 0x00.
        /// </summary>
        byte AllBypass = 0x01;
        DeviceRP48 deviceRP48 = null;
        /// <summary>
        /// Holds the frequency table (FreqTable) and response values (H) that ReDrawEQLine plots.
        /// </summary>
        DrawEQLine drawEQ = new DrawEQLine();

        private IContainer components = null;

        private Label label1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel9;
        private Label label17;
        private Label lblEQ6;
        private Panel panel10;
        private Label label19;
        private Label lblEQ7;
        private Panel panel8;
        private Label label15;
        private Label lblEQ5;
        private Panel panel7;
        private Label label13;
        private Label lblEQ4;
        private Panel panel6;
        private Label label11;
        private Label lblEQ3;
        private Panel panel5;
        private Label label9;
        private Label lblEQ2;
        private Panel pnlEQ1;
        private Label label8;
        private Label lblEQ1;
        private Panel panel4;
        private Label lblEQNo;
        private Label label2;
        private Button btnBypass;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Button btnHPass;
        private Button btnReset;
        private Button btnPaste;
        private Button btnEQCopy;
        private Button btnEQSave;
        private Button btnAllBypass;
        private Button btnShowPoints;
        private UI_EQParam UIEQ = new UI_EQParam();
        private Button button3;
        private Panel panel12;
        private Label label12;
        private Button btnLPass;
        private Panel panel11;
        private Label label10;
        private Label label18;
        private Label label16;
        private CheckButton checkButton1;
        private CheckButton checkButton8;
        private CheckButton checkButton7;
        private CheckButton checkButton6;
        private CheckButton checkButton5;
        private CheckButton checkButton4;
        private CheckButton checkButton3;
        private CheckButton checkButton2;
        private NumTextBox ntxtGain;
        private NumTextBox ntxtQValue;
        private NumTextBox ntxtFre;
        private NumTextBox ntxtLPass;
        private NumTextBox ntxtHPass;
        public Button BtnWinSize;
        private Panel panel3;
        private Panel panel13;

        public bool WinSizeMax = false;
        public int EQFrmWidth = 0;
        public int EQFrmHeight = 0;
        public int WinOffset = 0;
        private ComboText cmtEQType;
        private ComboText cmtHType;
        private ComboText cmtLType;
        private Panel panel17;
        private Panel panel20;
        private Panel panel22;
        private Label label3;
        private Label label4;

        public PEQForm()
        {
            InitializeComponent();
            InitUI();
        }
        /// <summary>
        /// Stores the input/output type before InitUI runs.
        /// </summary>
        public PEQForm(byte type) {
            InitializeComponent();
            InOutType = type;
            InitUI();
        }
        /// <summary>
        /// Applies the colours and fixed layout of the panels, chart and combo boxes, then calls
        /// SetCheckButton_Click to wire up events and build the label and button arrays.
        /// </summary>
        public void InitUI()
        {
            SetFormStyle();
            SetChildBtnStyle(panel2);
            SetChildBtnStyle(panel11);
            SetChildBtnStyle(panel4);
            SetChildBtnStyle(panel12);
            SetChildBtnStyle(panel13);
            // panel1 starts at the top of panel2 and its height reaches the bottom of panel11.
            panel1.Top = panel2.Top;
            panel1.Height = panel11.Top + panel11.Height;
            panel3.BackColor = FrmBackColor;
            panel2.BackColor = ChildControlColor;
            panel11.BackColor = ChildControlColor;
            panel4.BackColor = FrmBackColor;
            panel12.BackColor = ChildControlColor;

            chart1.BackColor = Color.FromArgb(0, 0, 0);
            chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisX.LineColor = Color.White;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(102,102,102);
            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;

            chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LineColor = Color.White;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(102, 102, 102);
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart1.ChartAreas[0].BackColor = Color.FromArgb(0, 0, 0);
            chart1.Series[0].BorderColor = Color.Transparent;
            // Each series draws its line in its own BorderColor. Series[0] was made transparent
            // just above, so its line is drawn transparent as well.
            for (int i = 0; i < chart1.Series.Count; i++)
            {
                chart1.Series[i].ChartType = SeriesChartType.Spline;
                chart1.Series[i].Color = chart1.Series[i].BorderColor;
                chart1.Series[i].BorderWidth = 2;
            }
            for (int i = 0; i < chart1.ChartAreas[0].AxisX.CustomLabels.Count; i++) {
                chart1.ChartAreas[0].AxisX.CustomLabels[i].ForeColor = Color.White;
            }

            panel20.BackColor = FrmBackColor;
            panel22.BackColor = FrmBackColor;
            SetCheckButton_Click();
            // Puts the window-size button in line with the close button, to its left with a
            // 3-pixel gap.
            BtnWinSize.Top = btnClose.Top;
            BtnWinSize.Left = btnClose.Left - BtnWinSize.Width - 3;
            BtnWinSize.Width = btnClose.Width;
            BtnWinSize.Height = btnClose.Height;
            BtnWinSize.BringToFront();

            btnShowPoints.BackColor = Color.FromArgb(51, 204, 51);

            ntxtHPass.Top=47;
            ntxtHPass.Left = 1;
            ntxtHPass.Width = 149;
            ntxtHPass.Height = 26;
            ntxtHPass.NumberLabel.Dock = DockStyle.None;
            ntxtHPass.NumberLabel.Left = 11;
            ntxtHPass.NumberLabel.Top = 4;
            ntxtLPass.Top = 47;
            ntxtLPass.Left = 1;
            ntxtLPass.Width = 149;
            ntxtLPass.Height = 26;
            ntxtLPass.NumberLabel.Dock = DockStyle.None;
            ntxtLPass.NumberLabel.Left = 11;
            ntxtLPass.NumberLabel.Top = 4;
            cmtHType.Top = 86;
            cmtHType.Left = 57;
            cmtHType.Width = 87;
            cmtHType.Height = 22;
            cmtHType.BtnDown.Top = 2;
            cmtHType.BtnDown.BackColor = Color.Black;
            cmtHType.Combo_Text.BackColor = Color.Black;
            cmtHType.Combo_Box.Width = cmtHType.Width;
            cmtHType.Combo_Box.DropDownWidth = cmtHType.Width;
            cmtHType.Combo_Text.Width =cmtHType.Width - 15;
            cmtHType.Combo_Box.Top = 2;
            cmtHType.BtnDown.Width = 20;
            cmtHType.BtnDown.Left = cmtHType.Width - cmtHType.BtnDown.Width;
            cmtHType.BtnDown.Height = cmtHType.Height;
            cmtHType.BtnDown.BackgroundImage = global::AudioAPP.Properties.Resources.ComboDown;
            cmtHType.BtnDown.BackgroundImageLayout = ImageLayout.Zoom;
            cmtLType.Top = 86;
            cmtLType.Left = 57;
            cmtLType.Width = 87;
            cmtLType.Height = 22;
            cmtLType.BtnDown.Top = 2;
            cmtLType.BtnDown.BackColor = Color.Black;
            cmtLType.Combo_Box.Width = cmtLType.Width;
            cmtLType.Combo_Text.Width = cmtLType.Width - 15;
            cmtLType.Combo_Box.Height = cmtLType.Height - 6;
            cmtLType.Combo_Box.Top = 2;
            cmtLType.Combo_Text.BackColor = Color.Black;
            cmtLType.BtnDown.Width = 20;
            cmtLType.BtnDown.Left = cmtLType.Width - cmtLType.BtnDown.Width;
            cmtLType.BtnDown.Height = cmtLType.Height;
            cmtLType.BtnDown.Image = global::AudioAPP.Properties.Resources.ComboDown;
            cmtLType.BtnDown.BackgroundImageLayout = ImageLayout.Zoom;
            cmtEQType.BtnDown.Top = 2;
            cmtEQType.BtnDown.BackColor = Color.Black;
            cmtEQType.Combo_Text.BackColor = Color.Black;
            cmtEQType.Combo_Box.Width = cmtEQType.Width;
            cmtEQType.Combo_Text.Width = cmtEQType.Width - 15;
            cmtEQType.Combo_Box.Height = cmtEQType.Height - 6;
            cmtEQType.Combo_Box.Top = 2;
            cmtEQType.BtnDown.Width = 20;
            cmtEQType.BtnDown.Left = cmtEQType.Width - cmtEQType.BtnDown.Width;
            cmtEQType.BtnDown.Height = cmtEQType.Height;
            cmtEQType.BtnDown.Image = global::AudioAPP.Properties.Resources.ComboDown;
            cmtEQType.BtnDown.BackgroundImageLayout = ImageLayout.Zoom;
        }

        /// <summary>
        /// Handles the wheel for the band, high-pass and low-pass frequency boxes. Each wheel event
        /// moves the value by exactly 1 Hz in the direction of Delta, whatever its size, and keeps
        /// it between 20 and 22000. The text must parse as an integer or Int32.Parse throws.
        /// Example: 21999 scrolled up gives 22000, and one more step up stays at 22000.
        /// </summary>
        public void TxtFrequency_MouseWheel(object sender, MouseEventArgs e)
        {

            TextBox curTxt = sender as TextBox;
            TableLayoutPanel pane = this.Parent as TableLayoutPanel;
            int curFre = Int32.Parse(curTxt.Text);
            if (e.Delta > 0)
            {
                curFre = curFre < FREQUENCY_MAX ? curFre + 1 : FREQUENCY_MAX;
            }
            else if (e.Delta < 0)
            {
                curFre = curFre > FREQUENCY_MIN ? curFre - 1 : FREQUENCY_MIN;
            }
            // The sender decides which box is written back and which update runs: band values,
            // high-pass or low-pass.
            if (sender == ntxtFre.NumberText)
            {
                ntxtFre.NumberText.Text = curFre.ToString();
                UpdateEQParam();
            }
            else if (sender == ntxtHPass.NumberText)
            {
                ntxtHPass.NumberText.Text = curFre.ToString();
                UpdateHPass();
            }
            else if (sender == ntxtLPass.NumberText)
            {
                ntxtLPass.NumberText.Text = curFre.ToString();
                UpdateLPass();
            }

            // Marking the event handled keeps the wheel from also scrolling the parent control.
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                hme.Handled = true;
            }
        }

        /// <summary>
        /// Steps Q by 0.01 per wheel event. Below the upper limit it adds 0.01, otherwise it sets
        /// the limit; above 0.27 it subtracts 0.01, otherwise it sets 0.27. The new value is
        /// written back and the band is updated.
        /// </summary>
        public void TxtQ_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                hme.Handled = true;
            }
            double curQValue = Double.Parse(ntxtQValue.NumberText.Text);
            if (e.Delta > 0)
            {
                curQValue = curQValue < GAIN_MAX ? curQValue + 0.01 : GAIN_MAX;
            }
            else if (e.Delta < 0)
            {
                curQValue = curQValue > 0.27 ? curQValue - 0.01 : 0.27;
            }
            ntxtQValue.NumberText.Text = curQValue.ToString();
            UpdateEQParam();
        }

        /// <summary>
        /// Steps gain by 0.1 per wheel event, between -15.0 and 15.0, then writes the value back
        /// and updates the band. Example: 14.9 up gives 15.0, and the next step up holds at 15.0.
        /// </summary>
        public void TxtGain_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                hme.Handled = true;
            }
            double curGain = Double.Parse(ntxtGain.NumberText.Text);
            if (e.Delta > 0)
            {
                curGain = curGain < GAIN_MAX ? curGain + 0.1 : GAIN_MAX;
            }
            else if (e.Delta < 0)
            {
                curGain = curGain > GAIN_MIN ? curGain - 0.1 : GAIN_MIN;
            }
            ntxtGain.NumberText.Text = curGain.ToString();
            UpdateEQParam();
        }

        /// <summary>
        /// Wires the key and wheel handlers of the numeric boxes and sets their limits. It then
        /// builds the LblEQValue (7 labels) and ChkButton (8 buttons) arrays that later methods
        /// index, and sets the default selected series.
        /// </summary>
        private void SetCheckButton_Click()
        {
            ntxtFre.NumberText.KeyPress += new KeyPressEventHandler(ntxtFre_KeyPress);
            // The three band boxes share one key-press handler. The high-pass and low-pass boxes
            // get their own handlers further down.
            ntxtQValue.NumberText.KeyPress += new KeyPressEventHandler(ntxtFre_KeyPress);
            ntxtGain.NumberText.KeyPress += new KeyPressEventHandler(ntxtFre_KeyPress);

            ntxtFre.NumberText.MouseWheel += new MouseEventHandler(TxtFrequency_MouseWheel);
            ntxtQValue.NumberText.MouseWheel += new MouseEventHandler(TxtQ_MouseWheel);
            ntxtGain.NumberText.MouseWheel += new MouseEventHandler(TxtGain_MouseWheel);
            ntxtHPass.NumberText.MouseWheel += new MouseEventHandler(TxtFrequency_MouseWheel);
            ntxtLPass.NumberText.MouseWheel += new MouseEventHandler(TxtFrequency_MouseWheel);
            SetMaxMin(ntxtFre, FREQUENCY_MAX, FREQUENCY_MIN);
            SetMaxMin(ntxtQValue, GAIN_MAX, 0.27);
            SetMaxMin(ntxtGain, GAIN_MAX, GAIN_MIN);
            // The number of decimals matches the wheel steps: 0.01 for Q and 0.1 for gain.
            ntxtQValue.NumDecimal = 2;
            ntxtGain.NumDecimal = 1;

            ntxtHPass.NumberText.KeyPress += new KeyPressEventHandler(HNumTextBox_KeyPress);
            ntxtLPass.NumberText.KeyPress += new KeyPressEventHandler(LNumTextBox_KeyPress);
            SetMaxMin(ntxtHPass, FREQUENCY_MAX, FREQUENCY_MIN);
            SetMaxMin(ntxtLPass, FREQUENCY_MAX, FREQUENCY_MIN);
            #region---------
            LblEQValue = new Label[7];
            LblEQValue[0] = lblEQ1; LblEQValue[1] = lblEQ2;
            LblEQValue[2] = lblEQ3; LblEQValue[3] = lblEQ4;
            LblEQValue[4] = lblEQ5; LblEQValue[5] = lblEQ6;
            LblEQValue[6] = lblEQ7;
            for (int i = 0; i < LblEQValue.Length; i++)
            {
                LblEQValue[i].Width = 48;
                LblEQValue[i].Height = 49;
            }

            ChkButton = new CheckButton[8];
            ChkButton[0] = checkButton1; ChkButton[1] = checkButton2; ChkButton[2] = checkButton3; ChkButton[3] = checkButton4;
            ChkButton[4] = checkButton5; ChkButton[5] = checkButton6; ChkButton[6] = checkButton7; ChkButton[7] = checkButton8;
            for (int i = 0; i < ChkButton.Length; i++)
            {
                ChkButton[i].SetButton.BackColor = Color.FromArgb(51, 51, 51);
                ChkButton[i].SetButton.Click += new EventHandler(CheckButton_Click);
                ChkButton[i].SetCheckBox.Left = 76;
                ChkButton[i].SetCheckBox.CheckedChanged += new EventHandler(CheckButton_CheckedChanged);
                // Button i takes the border colour of chart series i+1, so the chart needs at
                // least nine series.
                ChkButton[i].SetButton.FlatAppearance.BorderColor = chart1.Series[i+1].BorderColor;
            }
            SelectedSeries = chart1.Series[1];
            #endregion
        }


        /// <summary>
        /// Binds the form to the device and chooses the input or output side. It creates new filter
        /// objects with PFType 0 (high-pass) and 1 (low-pass) and allocates an empty band array of
        /// Equalizer_NUM entries, which UpdateCurDevice fills. A null device is ignored and leaves
        /// the earlier state in place. The cast throws if the device is not a DeviceRP48.
        /// </summary>
        public override void SetDevice(BaseDevice device)
        {
            if (null == device) { return; }
            theDevice = device;
            deviceRP48 = (DeviceRP48)theDevice;
            CopyEQIndex = -1;
            if (InOutType == IOType.INPUTCHANNEL)
            {
                ChannelOffset = 0x00;
                HPFParam = new Frequency_Divider();
                HPFParam.PFType = 0;
                LPFParam = new Frequency_Divider();
                LPFParam.PFType = 1;
                EQMsgParam = new EQ_Param[theDevice.Equalizer_NUM];
                ChannelNum = theDevice.InchannelNum;
            }
            else
            {
                ChannelOffset = 0x08;
                HPFParam = new Frequency_Divider();
                LPFParam = new Frequency_Divider();
                HPFParam.PFType = 0;
                LPFParam.PFType = 1;
                EQMsgParam = new EQ_Param[theDevice.Equalizer_NUM];
                ChannelNum = theDevice.OutchannnelNum;
            }
            int height = 0;
            // Only the first ChannelNum channel buttons are shown. Example: with 4 channels,
            // buttons 0 to 3 are visible and 4 to 7 are hidden.
            for (int i = 0; i < ChkButton.Length; i++)
            {
                if (i < ChannelNum)
                {
                    ChkButton[i].Visible = true;
                    height = ChkButton[i].Height + ChkButton[i].Top;
                }
                else
                {
                    ChkButton[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// Sets each visible channel button to its channel name from the device labels, then sets
        /// the window title from the selected input or output channel.
        /// </summary>
        private void UpdateChannelName() {
            string name;
            for (int i = 0; i < ChkButton.Length; i++) {
                CheckButton butt = ChkButton[i];
                if (butt.Visible)
                {
                    if (InOutType == IOType.INPUTCHANNEL)
                    {
                        // The name bytes are decoded with Encoding.Default. NUL padding is turned
                        // into spaces and then trimmed off.
                        name = Encoding.Default.GetString(deviceRP48.publicData.InputLabel[i].CHName);
                    }
                    else
                    {
                        name = Encoding.Default.GetString(deviceRP48.publicData.OutputLabel[i].CHName);
                    }
                    name = name.Replace('\0', ' ');
                    name = name.Trim();
                    butt.SetButton.Text = name;
                }
            }
            if (InOutType == IOType.INPUTCHANNEL)
            {
                SetCHTitle(deviceRP48.publicData.InputLabel[deviceRP48.SelInChannelNo].CHName, deviceRP48.SelInChannelNo,"均衡器-");
            }
            else
            {
                SetCHTitle(deviceRP48.publicData.OutputLabel[deviceRP48.SelOutChannelNo].CHName, deviceRP48.SelOutChannelNo, "均衡器-");
            }

        }

        /// <summary>
        /// Only re-casts the current device to DeviceRP48. No parameters are read here.
        /// </summary>
        public override void LoadParamFromDevice()
        {
            if (null == theDevice)
            {
                return;
            }
            deviceRP48 = (DeviceRP48)theDevice;
        }
        /// <summary>
        /// 根据选择的通道加载参数
        /// </summary>
        public void UpdateCurDevice()
        {
            int i;
            if (InOutType == IOType.INPUTCHANNEL)
            {
                // Only the band references are copied here. The values come from the channel at
                // SelEQLineIndex on the current side.
                HPFParam.divider = deviceRP48.privateData.Input[SelEQLineIndex].Hpf;
                LPFParam.divider = deviceRP48.privateData.Input[SelEQLineIndex].Lpf;
                for (i = 0; i < deviceRP48.Equalizer_NUM; i++)
                {
                    EQMsgParam[i] = deviceRP48.privateData.Input[SelEQLineIndex].Equalizer[i];
                }
            }
            else
            {
                HPFParam.divider = deviceRP48.privateData.Output[SelEQLineIndex].Hpf;
                LPFParam.divider = deviceRP48.privateData.Output[SelEQLineIndex].Lpf;
                for (i = 0; i < deviceRP48.Equalizer_NUM; i++)
                {
                    EQMsgParam[i] = deviceRP48.privateData.Output[SelEQLineIndex].Equalizer[i];
                }
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void ShowParam()
        {
            for (int i = 0; i < LblEQValue.Length; i++)
            {
                Label curLbl = LblEQValue[i];
                // Each label shows the frequency on one line and the gain on the next, with gain =
                // (Level - 150) / 10. Example: Level 180 shows as 3 and Level 120 as -3.
                curLbl.Text = EQMsgParam[i].Frequency.ToString() + "\n" + ((EQMsgParam[i].Level - 150) / 10.0).ToString();
            }
            for (int i = 0; i < deviceRP48.Equalizer_NUM; i++)
            {
                // Band i goes to point i+1 because point 0 of Series[0] holds the high-pass
                // frequency.
                chart1.Series[0].Points[i + 1].SetValueXY(EQMsgParam[i].Frequency, ((EQMsgParam[i].Level - 150) / 10.0));
            }
            if (InOutType == IOType.INPUTCHANNEL)
            {

                SetCHTitle(deviceRP48.publicData.InputLabel[FrmChannelNo].CHName, FrmChannelNo,"均衡器-");
            }
            else
            {
                SetCHTitle(deviceRP48.publicData.OutputLabel[FrmChannelNo].CHName,FrmChannelNo,"均衡器-");
            }
            ShowHLPass();
            ShowByPass();
            ShowEQInfo(SelPointIndex);
        }

        /// <summary>
        /// Sets btnAllBypass from the total of the band Bypass values. If the total equals
        /// Equalizer_NUM, for example 7 bands each with Bypass 1, the button shows 关闭 in red; any
        /// lower total shows 开启 in green.
        /// </summary>
        private void ShowByPass()
        {
            EQBypassCount = 0;
            for (int i = 0; i < deviceRP48.Equalizer_NUM; i++)
            {
                EQBypassCount += EQMsgParam[i].Bypass;
            }
            btnAllBypass.Text = EQBypassCount == deviceRP48.Equalizer_NUM ? "关闭" : "开启";
            SetButtonBackColor(btnAllBypass, EQBypassCount == deviceRP48.Equalizer_NUM ? 1 : 0);
        }
        /// <summary>
        /// Flag 0 gives 开启 on green and flag 1 gives 关闭 on red. Any other flag leaves the button
        /// unchanged.
        /// </summary>
        private void SetButtonBackColor(Button btn, int flag)
        {
            if (flag == 0)
            {
                btn.Text = "开启";
                btn.BackColor = Color.FromArgb(51, 204, 51);//green
            }
            else if (flag == 1)
            {
                btn.Text = "关闭";
                btn.BackColor = Color.FromArgb(229, 0, 18);//Red
            }
        }
        /// <summary>
        /// Shows the frequency, type and bypass state of the high-pass and low-pass filters, and
        /// moves chart points 0 and 8 to their frequencies.
        /// </summary>
        private void ShowHLPass()
        {

            // The type-change handlers are detached while SelectedIndex is set from code, so
            // loading values does not run them, and are attached again at the end. Removing with a
            // new delegate works because delegates of the same target and method count as equal.
            cmtHType.Combo_Box.SelectedIndexChanged -= new EventHandler(cmbHType_SelectedIndexChanged);
            cmtLType.Combo_Box.SelectedIndexChanged -= new EventHandler(cmbLType_SelectedIndexChanged);

            ntxtHPass.NumberText.Text = HPFParam.divider.Frequency.ToString();
            // The filter Type is used directly as the combo index, so it must be within the item
            // count.
            cmtHType.Combo_Box.SelectedIndex = (int)HPFParam.divider.Type;
            if (HPFParam.divider.Bypass == 0)
            {
                btnHPass.Text = "开启";
                SetButtonBackColor(btnHPass, 0);
            }
            else
            {
                btnHPass.Text = "关闭";
                SetButtonBackColor(btnHPass, 1);
            }
            ntxtLPass.NumberText.Text = LPFParam.divider.Frequency.ToString();
            cmtLType.Combo_Box.SelectedIndex = (int)LPFParam.divider.Type;
            if (LPFParam.divider.Bypass == 0)
            {
                btnLPass.Text = "开启";
                SetButtonBackColor(btnLPass, 0);
            }
            else
            {
                btnLPass.Text = "关闭";
                SetButtonBackColor(btnLPass, 1);
            }
            chart1.Series[0].Points[0].SetValueXY(HPFParam.divider.Frequency, 0);
            chart1.Series[0].Points[8].SetValueXY(LPFParam.divider.Frequency, 0);


            cmtHType.Combo_Box.SelectedIndexChanged += new EventHandler(cmbHType_SelectedIndexChanged);
            cmtLType.Combo_Box.SelectedIndexChanged += new EventHandler(cmbLType_SelectedIndexChanged);
        }
        /// <summary>
        /// Maps a filter-type string to a type code by the first match in this order: "BW" gives 1,
        /// "BL" gives 0, "LW" gives 2, and anything else gives 0.
        /// </summary>
        private int GetDidFreType(string strType) {
            if (strType.IndexOf("BW") >= 0)
            {
                return 1;
            }
            else if (strType.IndexOf("BL") >= 0)
            {
                return 0;
            }
            else if (strType.IndexOf("LW") >= 0)
            {
                return 2;
            }
            else { return 0; }
        }
        /// <summary>
        /// 绘制曲线
        /// </summary>
        /// <param name="eqSeries">对应的曲线</param>
        /// <param name="EQParam">均衡参数</param>
        private void ReDrawEQLine(Series eqSeries, EQ_Param[] EQParam,byte ChannelNO=0xFF)
        {
            Frequency_Divider hpfParam,lpfParam;
            if (ChannelNO == 0xFF)
            {
                hpfParam = this.HPFParam;
                lpfParam = this.LPFParam;
            }
            else {
                hpfParam = new Frequency_Divider();
                lpfParam = new Frequency_Divider();
                hpfParam.PFType = 0;
                lpfParam.PFType = 0;
                if (InOutType == IOType.INPUTCHANNEL)
                {
                    hpfParam.divider = deviceRP48.privateData.Input[ChannelNO].Hpf;
                    lpfParam.divider = deviceRP48.privateData.Input[ChannelNO].Lpf;
                }
                else {
                    hpfParam.divider = deviceRP48.privateData.Output[ChannelNO].Hpf;
                    lpfParam.divider = deviceRP48.privateData.Output[ChannelNO].Lpf;
                }
            }
            // H is zeroed before the filters are applied, so no values from a previous call remain
            // in it.
            Array.Clear(drawEQ.H, 0, drawEQ.H.Length);
            string strTypeText;
            int filterType,filterOrder;
            if (hpfParam.divider.Bypass == 0)
            {
                // The crossover shape comes from the combo item at the filter's Type index. Its
                // text must be two letters followed by an integer, because the rest after the
                // first two characters is parsed.
                strTypeText = cmtHType.Combo_Box.Items[(int)hpfParam.divider.Type].ToString();
                filterType = GetDidFreType(strTypeText);
                filterOrder = int.Parse(strTypeText.Substring(2));
                // The parsed number becomes an order index as n/6 - 1, then 5 is changed to 4 and
                // 7 to 5. Example: "BW24" gives 24/6 - 1 = 3, a 36 gives 5 then 4, and a 48 gives
                // 7 then 5.
                filterOrder = (filterOrder / 6) - 1;
                filterOrder = filterOrder == 5 ? 4 : filterOrder;//bridgwave
                filterOrder = filterOrder == 7 ? 5 : filterOrder;//LinkWz
                // The second argument is 0 for the high-pass filter and 1 for the low-pass filter.
                drawEQ.SetCrossOver(hpfParam.divider.Frequency * 1.0, 0, filterType, filterOrder);
            }
            // A filter with Bypass other than 0 adds no crossover to the curve.
            if (lpfParam.divider.Bypass == 0)
            {
                strTypeText = cmtLType.Combo_Box.Items[(int)lpfParam.divider.Type].ToString();
                filterType = GetDidFreType(strTypeText);
                filterOrder = int.Parse(strTypeText.Substring(2));
                filterOrder = (filterOrder / 6) - 1;
                filterOrder = filterOrder == 5 ? 4 : filterOrder;//bridgwave
                filterOrder = filterOrder == 7 ? 5 : filterOrder;//LinkWz
                drawEQ.SetCrossOver(lpfParam.divider.Frequency * 1.0, 1, filterType, filterOrder);
            }
            double gain = 0.0;
            AllBypass = 0x00;
            for (int i = 0; i < EQParam.Length; i++)
            {
                gain = 0.0;
                // A bypassed band is still passed to SetPEQ, but with 0 gain. An active band uses
                // (Level - 150) / 10 and sets AllBypass to 0x01.
                if (EQParam[i].Bypass == 0x00)
                {
                    AllBypass = 0x01;
                    gain = (EQParam[i].Level - 150) / 10.0;
                }
                // QValue is stored as hundredths, so 70 is passed as 0.70.
                drawEQ.SetPEQ(EQParam[i].Frequency, EQParam[i].QValue / 100.0, gain, EQParam[i].Type);
            }
            eqSeries.Points.Clear();
            // The curve is rebuilt from the first 373 entries of FreqTable and H. NaN values are
            // replaced by 0 before plotting, and the array entry itself is overwritten too.
            for (int i = 0; i < 373; i++)
            {
                if (double.IsNaN(drawEQ.H[i])) { drawEQ.H[i] = 0.0; }
                eqSeries.Points.AddXY(drawEQ.FreqTable[i], drawEQ.H[i]);
            }
        }
    }
}
