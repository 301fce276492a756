/*
 * A base form for module and channel windows. SetFormStyle and SetChildBtnStyle apply a dark theme
 * to child controls, and SetFormSelStatus draws the selection border and title colours. The static
 * ActiveFormName is shared by every instance and records which form was entered last; Paint,
 * Enter, Leave and NotifyChannelSwitch compare against it to choose the active or inactive look
 * and to send a channel-switch command to the device. Device acknowledgements arrive through
 * AckMsgNotify and are marshalled to the UI thread into the virtual DoAckMsg. SetDevice must run
 * before the form is shown for Shown to load parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using AudioAPP.DSP;
using AudioAPP.Data;
using AudioAPP.Device;
using System.Collections.Generic;
using AudioControl;

using Gdu.WinFormUI;


namespace AudioAPP.ModuleForm
{
    /// <summary>
    /// Summary for ModuleBaseFrm
    /// </summary>
    public class ModuleBaseFrm : System.Windows.Forms.Form
    {
        #region 声明外部函数
        //**************************
        // 声明外部函数               
        //**************************
        //Declare External Function
        //Set the events that the form can respond to
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int
            lParam);
        #endregion
        #region 控件属性 - ControlsProperty
        /// <summary>
        /// 关闭按钮
        /// </summary>
        [Description("关闭按钮"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Browsable(true)
        ]
        public Button CloseButton
        {
            // The setter calls Invalidate, so the form repaints and BaseFrm_Paint redraws the
            // border.
            get { return btnClose; }
            set { btnClose = value; Invalidate(); }
        }
        #endregion
        #region 标志定义
        //***************************************
        //** 标志定义                           *
        //***************************************
        public static string ActiveFormName = "";
        public bool IsDataUpdating = false;
        /// <summary>
        /// Assigned by SetDevice. Shown loads parameters only when this is not null, and
        /// NotifyChannelSwitch sends commands through it.
        /// </summary>
        public BaseDevice theDevice = null;
        public byte MsgCommand = 0;     //转换为子Form时,指示本子form的消息命令
        public byte InOutType = 0;      //指示form是输入还是输出通道页
        public byte FrmChannelNo = 0;   //指示form所属的序号
        public int FormOfTableIndex = 0;    //指示form所属的页序号
        public string InChTitle = "输入-";
        public string OutChTitle = "输出-";

        /// <summary>
        /// Created lazily on the background worker's thread in DoWork, then disposed and reset to
        /// null once its dialog closes.
        /// </summary>
        public TaskProgress TaskFrm = null;
        /// <summary>
        /// Static, so it is shared by every module form. StartTask clears it and StopTask sets it.
        /// </summary>
        public static bool QuitTask = false;
        public string[] ByPassInfo = new string[] { "ON", "OFF" };

        //***************************************
        //** 颜色定义                           *
        //***************************************
        public Font ContentFont;
        public Color BackColor_Black = Color.Black;
        public Color FrmBoardColor = Color.FromArgb(61, 61, 61);   //framcolor
        public Color FrmSelBoardColor = Color.FromArgb(150, 250, 250);
        public Color FrmBackColor = Color.FromArgb(51, 51, 51);
        public Color FrmTitleColor = Color.FromArgb(51, 102, 153);
        public Color FrmTitleSelColor = Color.FromArgb(0, 204, 255);
        public Color ChildControlColor = Color.FromArgb(77, 77, 77);
        /// <summary>
        /// Pen width used by SetFormARC for all four border lines.
        /// </summary>
        public int FrmSelBoardWidth = 2;
        public int FrmTitleHeight = 16;

        public Color BtnBackColor = Color.FromArgb(0, 0, 0);
        public Color BtnSelBackColor = Color.FromArgb(26, 26, 26);
        /// <summary>
        /// SetFormSelStatus stores whatever flag it receives here, including 0, 3 and 4.
        /// </summary>
        public int SelectFlag = 1;   //1 模块被选中蓝色；2 模块不选中灰色
        #endregion

        public System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Button btnClose;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.IContainer components = null;
        public ModuleBaseFrm()
        {
            InitializeComponent();
            // A 14-pixel font, applied to ordinary buttons and to horizontal TraceBarText controls
            // by SetFormStyle.
            ContentFont = new Font("微软雅黑", 14f, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Call this after the final Width is set, because the title and close-button positions
        /// derive from it. Example: at width 379 the title is 367 wide and the 17-pixel close
        /// button sits at Left 379 - 17 - 9 = 353.
        /// </summary>
        public void SetFormStyle()
        {
            //设置Title Label位置
            lblTitle.Top = 6;
            lblTitle.Left = 6;
            lblTitle.Width = this.Width - 12;
            lblTitle.Height = 23;
            //设置关闭按钮
            btnClose.Top = 9;
            btnClose.Left = this.Width - btnClose.Width - 9;
            string formName = this.Name;
            // Only direct children are visited. Controls nested inside panels need
            // SetChildBtnStyle.
            foreach (Control ctr in this.Controls)
            {
               if (ctr is Button) //General Window
                {
                    //set button style
                    Button btn = (Button)ctr;
                    btn.BackColor = BtnBackColor;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    // This test matches InPanel or OutPanel anywhere in the form name, while Paint
                    // and NotifyChannelSwitch require the name to start with it. On such forms the
                    // title is re-placed with 4-pixel margins once per button found.
                    if ((formName.IndexOf("InPanel", StringComparison.OrdinalIgnoreCase) >= 0) || (formName.IndexOf("OutPanel", StringComparison.OrdinalIgnoreCase) >= 0))
                    {
                        lblTitle.Top = 4;
                        lblTitle.Left = 4;
                        lblTitle.Width = this.Width - 8;
                    }
                    else
                    {
                        //normal button
                        btn.Font = ContentFont;
                    }

                }
                else
                    ctr.BackColor = ChildControlColor;
                //DSP Control
                if (ctr is TraceBarText)
                {
                    TraceBarText bar = ctr as TraceBarText;
                    bar.ValueTextBox.BackColor = BackColor_Black;
                    bar.ValueTextBox.ForeColor = Color.White;
                    bar.ValueLabel.ForeColor = Color.White;
                    // Vertical bars keep their existing text and label fonts.
                    if (bar.ValueTraceBar.BarOrientation == Orientation.Horizontal)
                    {
                        bar.ValueTextBox.Font = ContentFont;
                        bar.ValueLabel.Font = ContentFont;
                    }


                }
                if (ctr is Panel)
                {
                    Panel p = ctr as Panel;
                    p.BackColor = ChildControlColor;
                }

                // Every direct child, buttons included, ends with white text.
                ctr.ForeColor = Color.White;
            }
            //set Base window
            this.BackColor = FrmBackColor;
            this.ForeColor = Color.White;
            // Undocking keeps the manually set Top, Left and Width from being overridden by
            // layout.
            lblTitle.Dock = DockStyle.None;
            lblTitle.BackColor = FrmTitleColor;
        }
        /// <summary>
        /// Styles one level of parent.Controls and does not recurse, so call it once per container.
        /// A control can match several of the type checks below, and each matching branch runs.
        /// </summary>
        public void SetChildBtnStyle(Control parent)
        {
            foreach (Control childctr in parent.Controls)
            {
                //set button style
                if (childctr is Button)//General Window
                {
                    //set button style
                    Button btn = (Button)childctr;
                    btn.BackColor = BtnBackColor;
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;

                }
                if (childctr is Label)
                {
                    Label lab = childctr as Label;
                    lab.ForeColor = Color.White;
                }
                if (childctr is NumTextBox)
                {
                    NumTextBox btn = childctr as NumTextBox;
                    btn.NumberLabel.ForeColor = Color.White;

                    btn.NumberText.BackColor = Color.FromArgb(0, 0, 0);
                    btn.NumberText.ForeColor = Color.White;
                }
                if (childctr is ComboBox)
                {
                    ComboBox btn = childctr as ComboBox;
                    btn.BackColor = Color.FromArgb(0, 0, 0);
                    btn.ForeColor = Color.White;
                }
                if (childctr is TextBox)
                {
                    TextBox btn = childctr as TextBox;
                    btn.BorderStyle = BorderStyle.None;
                    btn.BackColor = Color.FromArgb(0, 0, 0);
                    btn.ForeColor = Color.White;
                }
                if (childctr is ComboText)
                {
                    ComboText btn = childctr as ComboText;
                    btn.Combo_Text.BackColor = Color.FromArgb(0, 0, 0);
                    btn.Combo_Text.ForeColor = Color.White;
                    btn.Combo_Box.BackColor = btn.Combo_Text.BackColor;
                    btn.Combo_Box.ForeColor = btn.Combo_Text.ForeColor;
                }
                childctr.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// 设置背景和滑动条按钮风格
        /// </summary>
        /// <param name="bar"></param>
        /// <param name="flag"></param>
        public void SetTraceBarButton(GMTrackBar bar, int flag = 0)
        {
            // Flag 0 selects the round thumb image with 12-pixel button lengths. Any other flag
            // uses the rectangular image with the theme's default lengths. SetThumbButtonInfo runs
            // after the images are assigned and before the theme is applied.
            BarButtonStytle bstytle = new BarButtonStytle();
            if (flag == 0) // cycile button
            {
                bstytle.themeBar.ButtonLength1 = 12;
                bstytle.themeBar.ButtonLength2 = 12;
                bar.BackNormalImage = Properties.Resources.barbtn_cycle;
                bar.BackHoverImage = Properties.Resources.barbtn_cycle;
                bar.BackPressedImage = Properties.Resources.barbtn_cycle;
            }
            else
            {
                bar.BackNormalImage = Properties.Resources.barbtn_rect;
                bar.BackHoverImage = Properties.Resources.barbtn_rect;
                bar.BackPressedImage = Properties.Resources.barbtn_rect;
            }
            bar.SetThumbButtonInfo();
            bar.XTheme = bstytle.themeBar;
        }
        //设置前端窗口显示风格
        public void SetFormStatus()
        {
            // Compares against the static name shared by all forms, so only the most recently
            // entered form gets the highlighted title.
            if (ActiveFormName == this.Name)
            {
                lblTitle.BackColor = FrmTitleSelColor;
            }
            else
                lblTitle.BackColor = FrmTitleColor;
        }
        public virtual void SetDevice(BaseDevice device)
        {
            theDevice = device;
        }
        //
        //Range setting：95.1-01
        public void SetMaxMin(NumTextBox numTxt, double dbMax, double dbMin)
        {
            numTxt.Maximum = dbMax;
            numTxt.Minimum = dbMin;
        }
        public virtual void ShowParam()
        {

        }
        //95.0.9.16把以下动作写成了函数，以便子类继承
        public void SetCHTitle(byte[] devname, byte channelno, string chtitle = "")
        {
            // Decodes with the system default code page. NUL padding becomes spaces and is
            // trimmed. Example: a name that is all NUL bytes becomes empty, giving "In 3" for
            // InOutType 0 and channel 3; any nonzero InOutType gives "Out 3".
            string dev = System.Text.Encoding.Default.GetString(devname);
            dev = dev.Replace('\0', ' ');
            dev = dev.Trim();
            if(dev.Equals(""))
            {
                if(InOutType == 0)
                {
                    dev = "In " + channelno.ToString();
                }
                else {
                    dev = "Out " + channelno.ToString();
                }
            }
            // The optional prefix chtitle is placed before the device or default name.
            lblTitle.Text = chtitle + dev;
        }
        public void AckMsgNotify(object msg)
        {
            // Messages arriving while the form is hidden are dropped. BeginInvoke queues DoAckMsg
            // on the form's UI thread without waiting, and needs the window handle to exist.
            if ((this != null)&& (this.Visible == true))
            {
                EventHandler fn = this.DoAckMsg;
                this.BeginInvoke(fn, new object[] { msg, EventArgs.Empty });
            }
        }
        /// <summary>
        /// Override to handle device acknowledgements; it always runs on the UI thread.
        /// </summary>
        public virtual void DoAckMsg(object o, EventArgs e)
        {

        }
        public virtual void SendParamToDevice(ushort command = 0, byte channelno= 0,object msgparam= null, int lenght=0)
        {
        }
        /// <summary>
        /// Called from Shown, and only when a device has been set.
        /// </summary>
        public virtual void LoadParamFromDevice()
        {
        }
        /// <summary>
        /// Flag 0 gives the normal colour and 1 the selected colour. Other values leave the colour
        /// unchanged.
        /// </summary>
        public virtual void SetButtonBackColor(Button btn, int flag)
        {
            if (flag == 0)
                btn.BackColor = BtnBackColor;
            else
                if (flag == 1)
                btn.BackColor = BtnSelBackColor;

        }
        #region 通用函数

        /// <summary>
        /// 弧形编程函数:返回一个经过修改的图像工具图像
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="cornerRadius"></param>
        /// <returns></returns>
        public GraphicsPath SetWindowARCRegion(int x, int y, int width, int height, int cornerRadius)
        {
            // cornerRadius is used as the arc diameter, so the visible radius is half of it.
            // Example: x=0, y=0, width=100, height=50, cornerRadius=10 places the four arcs at
            // (0,0), (90,0), (90,40) and (0,40), clockwise from top-left. CloseAllFigures joins
            // them with straight edges, and the caller owns the returned path.
            GraphicsPath graphicsPath = new GraphicsPath();
            int diameter = cornerRadius;
            Graphics g = this.CreateGraphics();
            graphicsPath.AddArc(x, y, diameter, diameter, 180, 90);
            graphicsPath.AddArc(x + width - diameter, y, diameter, diameter, 270, 90);
            graphicsPath.AddArc(x + width - diameter, y + height - diameter, diameter, diameter, 0, 90);

            graphicsPath.AddArc(x, y + height - diameter, diameter, diameter, 90, 90);
            graphicsPath.CloseAllFigures();
            g.Dispose();
            return graphicsPath;
        }

        /// <summary>
        /// Draws straight onto a CreateGraphics surface, so the border is not kept and a repaint
        /// erases it. That is why Paint calls this again. Flags: 0 uses FrmBoardColor, 1 uses
        /// FrmSelBoardColor, 3 draws a 51,51,51 inactive border, and 4 draws cyan whatever
        /// InOutType is. Other values draw nothing but are still stored. Input forms (InOutType 0)
        /// use blue titles and output forms use teal.
        /// </summary>
        public void SetFormSelStatus(int Flag=0)
        {
            Graphics g = this.CreateGraphics();
            SelectFlag = Flag;
            if (Flag == 0)
            {
                SetFormARC(g, FrmBoardColor, 1);
                if (InOutType == 0)
                {
                    lblTitle.BackColor = Color.FromArgb(51, 102, 153);
                    lblTitle.ForeColor = Color.White;
                    
                }
                else
                {
                    lblTitle.BackColor = Color.FromArgb(51, 102, 102);
                    lblTitle.ForeColor = Color.White;
                }
            }
            else if (Flag == 1)
            {
                SetFormARC(g, FrmSelBoardColor, 1);
                if (InOutType == 0)
                {
                    lblTitle.BackColor = Color.FromArgb(0, 204, 255);
                    lblTitle.ForeColor = Color.Black;

                }
                else
                {
                    lblTitle.BackColor = Color.FromArgb(102, 255, 204);
                    lblTitle.ForeColor = Color.Black;
                }
            }
            else if (Flag == 3)
            {
                lblTitle.ForeColor = Color.White;
                if (InOutType == 0)
                {
                    lblTitle.BackColor = Color.FromArgb(51, 102, 153);
                    SetFormARC(g, Color.FromArgb(51, 51, 51), 1);
                }
                else
                {
                    lblTitle.BackColor = Color.FromArgb(51, 102, 102);
                    SetFormARC(g, Color.FromArgb(51, 51, 51), 1);
                }
            }
            else
            if (Flag == 4)
            {
                lblTitle.ForeColor = Color.Black;
                lblTitle.BackColor = Color.FromArgb(0, 204, 255);
                SetFormARC(g, Color.FromArgb(0, 204, 255), 1);
            }
            g.Dispose();
        }
        /// <summary>
        /// The pen is centred on each line, so width 2 at offset 1 covers pixels 0 to 1. The offset
        /// moves the left, bottom and right lines inward, while the top line stays at y=0.
        /// </summary>
        public void SetFormARC(Graphics gra, Color color,int offset=1)
        {
            int LineWidth=this.FrmSelBoardWidth;          
            Pen p = new Pen(color, LineWidth);
            gra.DrawLine(p, offset,0,offset, this.Height);
            gra.DrawLine(p, 0,this.Height-offset,this.Width, this.Height-offset);
            gra.DrawLine(p, this.Width- offset, this.Height, this.Width - offset, 0);               
            
            gra.DrawLine(p, 0, 0, this.Width, 0);
            p.Dispose();
        }
        #endregion

        /// <summary>
        /// DeviceForm and forms whose names start with InPanel or OutPanel keep no drawn border.
        /// All other forms redraw the inactive (3) or active (4) look on every paint.
        /// </summary>
        private void BaseFrm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            string Formname = this.Name;
            if (Formname == "DeviceForm")
                return;
            if ((Formname.IndexOf("InPanel", StringComparison.OrdinalIgnoreCase) == 0) || (Formname.IndexOf("OutPanel", StringComparison.OrdinalIgnoreCase) == 0))
            {
                return;
            }
            else
            {
                if (ActiveFormName != Formname)
                    SetFormSelStatus(3);
                else
                    SetFormSelStatus(4);
            }
        }

        private void BaseFrm_Resize(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }
        public void UpdateFormCaption(string caption)
        {
            // Replaces the last character of the title. Example: "In 3" with caption "5" becomes
            // "In 5". On an empty title, Remove gets -1 and throws ArgumentOutOfRangeException.
            lblTitle.Text = lblTitle.Text.Remove(lblTitle.Text.Length - 1);
            lblTitle.Text += caption;
        }

        private void ModuleBaseFrm_Shown(object sender, EventArgs e)
        {
           if(theDevice != null)
            {
                // Parameters load before the title colour is set.
                LoadParamFromDevice();
                SetFormStatus();
            }
        }

        /// <summary>
        /// Overridden with an empty body and no base call, so the form's own MouseMove event is not
        /// raised from the form surface.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
        }

        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Raises the form's MouseMove event using the label's mouse coordinates.
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)//如果鼠标左键按下
            {
            }
        }

        /// <summary>
        /// Only forms whose names start with InPanel or OutPanel send CMD_APP_SWITCHCHANNEL, and
        /// only when they differ from the active form. The comparison runs before ActiveFormName is
        /// updated, so entering the same panel again sends nothing.
        /// </summary>
        public void NotifyChannelSwitch()
        {
            string Formname = this.Name;
            if (Formname == "DeviceForm")
                return;
            if ((ActiveFormName != Formname)&&((Formname.IndexOf("InPanel", StringComparison.OrdinalIgnoreCase) == 0) || (Formname.IndexOf("OutPanel", StringComparison.OrdinalIgnoreCase) == 0)))
            {
                theDevice.SendMsgToDevice(DeviceRP48.CMD_APP_SWITCHCHANNEL, FrmChannelNo, InOutType, 0);
            }
            ActiveFormName = Formname;
        }

        private void ModuleBaseFrm_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Wired to both Activated and Enter, so it can run twice for one activation. The second
        /// call finds ActiveFormName already equal and sends no command.
        /// </summary>
        private void ModuleBaseFrm_Enter(object sender, EventArgs e)
        {
            string Formname = this.Name;
            if (Formname == "DeviceForm")
                return;
            if ((Formname.IndexOf("InPanel", StringComparison.OrdinalIgnoreCase) < 0) && (Formname.IndexOf("OutPanel", StringComparison.OrdinalIgnoreCase) < 0))
            {
                SetFormSelStatus(4);
            }
            NotifyChannelSwitch();
        }

        private void ModuleBaseFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (theDevice != null)
            {
                // Detaches this form from the device's notify event so a closed form is no longer
                // called back.
                theDevice.SetMsgNotifyMethod -= AckMsgNotify;
            }
        }
        /// <summary>
        /// 显示遮蔽窗口
        /// </summary>
        public void StartTask()
        {
            QuitTask = false;
            this.Cursor = Cursors.WaitCursor;
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy from an
            // earlier StartTask.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// 关闭遮蔽窗口
        /// </summary>
        public void StopTask()
        {
            this.Cursor = Cursors.Default;
            QuitTask = true;
            // CancelAsync only sets CancellationPending. DoWork never reads it, and the only other
            // signal set here is the static QuitTask.
            backgroundWorker1.CancelAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (TaskFrm == null)
            {
                TaskFrm = new TaskProgress();
                TaskFrm.StartPosition = FormStartPosition.CenterScreen;
            }
            // ShowDialog blocks the worker thread until the dialog closes, and only then is the
            // form disposed and cleared.
            TaskFrm.ShowDialog();
            TaskFrm.Dispose();
            TaskFrm = null;
        }

        private void ModuleBaseFrm_Leave(object sender, EventArgs e)
        {
            string Formname = this.Name;
            if (Formname == "DeviceForm")
                return;
            // Non-panel forms return to the inactive look. Panel forms keep their current look.
            if ((Formname.IndexOf("InPanel", StringComparison.OrdinalIgnoreCase) < 0) && (Formname.IndexOf("OutPanel", StringComparison.OrdinalIgnoreCase) < 0))
            {
                SetFormSelStatus(3);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose rather than a
            // finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.DarkGray;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(8, 8);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(379, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "In";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new System.EventHandler(this.ModuleBaseFrm_Click);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Red;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkSalmon;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(348, 11);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(17, 17);
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = "FunClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // ModuleBaseFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(379, 326);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ModuleBaseFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseFrm";
            this.Activated += new System.EventHandler(this.ModuleBaseFrm_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ModuleBaseFrm_FormClosed);
            this.Shown += new System.EventHandler(this.ModuleBaseFrm_Shown);
            this.Click += new System.EventHandler(this.ModuleBaseFrm_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BaseFrm_Paint);
            this.Enter += new System.EventHandler(this.ModuleBaseFrm_Enter);
            this.Leave += new System.EventHandler(this.ModuleBaseFrm_Leave);
            this.Resize += new System.EventHandler(this.BaseFrm_Resize);
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
