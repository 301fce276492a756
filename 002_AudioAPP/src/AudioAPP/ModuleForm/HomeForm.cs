/*
 * Shows a DeviceRP48 home page as a signal-flow diagram. Each input channel gets a row of noise
 * gate, EQ, delay and compressor blocks, followed by a mixing area. Each output channel gets a row
 * of EQ, delay, compressor and limiter blocks, and lines join each input to the outputs it feeds.
 * LoadParamFromDevice must run first to bind deviceRP48; until then DrawHomePage returns early.
 * DrawHomePage scales the layout by the given ratios, draws through the helpers in the other part
 * of the class into an off-screen bitmap, then copies it to BackPnl in one call. Panel paints and
 * matching device acknowledgements trigger redraws, and BackPnl_MouseDown repeats the same layout
 * arithmetic to turn a click into a SelectFunPanel string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AudioAPP.Device;
using AudioAPP.Data;
using AudioAPP.ModuleForm;
using System.Management;
using AudioControl;


using System.IO;
namespace AudioAPP.ModuleForm
{
    public partial class HomeForm : ModuleBaseFrm
    {
        /// <summary>
        /// This is set only by LoadParamFromDevice. Drawing returns early while it is null, and
        /// mouse hit-testing reads its channel counts.
        /// </summary>
        AudioAPP.Device.DeviceRP48 deviceRP48 = null;

        public MainForm mainFrm;
        /// <summary>
        /// DrawFunFrame fills boxes with this brush. DrawHomePage points it at InAreaBrushColor for
        /// input rows and OutAreaBrushColor for output rows, so it holds no brush of its own.
        /// </summary>
        public Brush GreenBrush;
        public int MIXLeft = 0;
        public int MIXRight = 0;

        /// <summary>
        /// This gray pen draws the EQ, compressor and limiter curves.
        /// </summary>
        public Pen pen = new Pen(Color.FromArgb(124, 124, 124), 1);
        public Pen InLinePen = new Pen(Color.Black, 1);
        public Pen funPen = new Pen(Color.Red, 1);
        public Font font = new Font("Microsoft YaHei UI", 7);
        public Brush brush = Brushes.Blue;
        private DrawEQLine drawEQ = new DrawEQLine();
        /// <summary>
        /// Indexed by a filter's Type byte. DrawPEQ parses the text after the first two characters
        /// as the slope, so every entry must keep a two-letter prefix followed by digits.
        /// </summary>
        private String[] FreType = new String[]{
        "BW6","BW12","BW18","BW24","BW36","BW48",
        "BL6","BL12","BL24","BL36","BL48",
        "LW12","LW24","LW36","LW48"
    };
        private long LastTicks = PublicData.GetTickCount();
        /// <summary>
        /// Holds the result of the last mouse-down on BackPnl: a block name with a channel index
        /// such as inpeq-0, matrix-100 for the mixing area, or empty when nothing was hit.
        /// </summary>
        public string SelectFunPanel = "";

        /// <summary>
        /// HomeGra paints straight onto BackPnl, while TmpImage and TmpGra form the off-screen
        /// buffer every draw helper writes to. All three are recreated together when the panel size
        /// changes.
        /// </summary>
        public Graphics HomeGra = null;
        public Bitmap TmpImage = null;
        public Graphics TmpGra = null;
        /// <summary>
        /// These hold the last ratios passed to DrawHomePage, reused for redraws from Paint and
        /// from device messages.
        /// </summary>
        public float Width_Ratio = 1f;
        public float Height_Ratio = 1f;
        
        public Brush InAreaBrushColor = new SolidBrush(Color.FromArgb(3, 26, 48));
        public Brush OutAreaBrushColor = new SolidBrush(Color.FromArgb(4, 26, 25));
        public Color InAreaLineColor = Color.FromArgb(125, 125, 126);
        public Color OutAreaLineColor = Color.FromArgb(128, 128, 128);
        /// <summary>
        /// DrawHomePage changes this pen's colour between the input and output areas before each
        /// set of rows.
        /// </summary>
        public Pen FramePen = new Pen(Color.Black, 1);
        public Pen InOutLinkPen = new Pen(Color.FromArgb(51, 102, 153));
        public Brush WhiteBrush = new SolidBrush (Color.White);
        public Brush RedBrush=new SolidBrush(Color.Red);
        public float NameFontSize=8;
        public Font ChannelNameFont = new Font("微软雅黑", 16, GraphicsUnit.Pixel);
        public Font NameFont = new Font("微软雅黑", 12, GraphicsUnit.Pixel);
        //!!!以下参数执行字体变化与界面变化
        public int _FrameWidth = 85;
        public int _FrameHeight = 52;

        public int _FunNameFrameHeight = 16;

        public int _StartLeft = 20;

        public int _HorInterval = 30;

        public int _MIXAREAWidth = 257;
        /// <summary>
        /// StartTop, like FunFrmStartLeft and VerInterval below, is never scaled, so rows keep the
        /// same top offset and gap at any ratio.
        /// </summary>
        public int StartTop = 10;
        //以下参数执行字体变化与界面变化
        public int FrameWidth = 85;
        public int FrameHeight = 52;

        public int FunNameFrameHeight = 16;

        public int StartLeft = 20;
        public int FunFrmStartLeft = 127;

        public int HorInterval = 30;
        public int VerInterval = 10;
        public int MIXAREAWidth = 257;
        /// <summary>
        /// This is the height of a block's plot area above its name strip, FrameHeight -
        /// FunNameFrameHeight (36 at ratio 1). DrawHomePage sets it before calling any helper that
        /// plots with it.
        /// </summary>
        private int UpAreaHeight = 0;
        public int TitleScale = 4;

        private Label label1;
        private ARCPanel pnlNoise1;
        private ARCPanel pnlPEQ1;
        private ARCPanel pnlDelay1;
        private ARCPanel arcPanel4;
        private ARCPanel arcPanel5;
        private ARCPanel arcPanel6;
        private ARCPanel arcPanel7;
        private ARCPanel arcPanel8;
        private ARCPanel arcPanel1;
        private Label label2;
        private ARCPanel arcPanel2;
        private ARCPanel arcPanel3;
        private ARCPanel arcPanel9;
        private ARCPanel arcPanel10;
        private ARCPanel arcPanel11;
        private ARCPanel arcPanel12;
        private ARCPanel arcPanel13;
        private Label label3;
        public Panel BackPnl;
        
        private IContainer components = null;
        public HomeForm():base()
        {
            InitializeComponent();
        }
        public override void LoadParamFromDevice()
        {
            if (theDevice == null)
            {
                return;
            }
            else
            {
                deviceRP48 = (DeviceRP48)theDevice;

               
                // Removing before adding keeps a single subscription when this runs more than
                // once. mainFrm must already be assigned, since its handler is bound here.
                BackPnl.MouseClick -=new MouseEventHandler( mainFrm.HomeBackPanel_MouseClick);
                BackPnl.MouseClick += new MouseEventHandler(mainFrm.HomeBackPanel_MouseClick);
            }
        }
        //画功能框
        public void DrawFunFrame(Graphics gra, int left, int top, String funname, byte bypass, Boolean CenterVerLine)
        {
            // GreenBrush fills the whole box, and a bypass value of 1 then paints the name strip
            // red over it.
            gra.FillRectangle(GreenBrush, left, top, FrameWidth, FrameHeight);
            if (bypass == 1)
            {
                gra.FillRectangle(RedBrush, left, top + FrameHeight - FunNameFrameHeight, FrameWidth, FunNameFrameHeight);
            }
            gra.DrawLine(FramePen, left, top, left + FrameWidth, top);
            gra.DrawLine(FramePen, left + FrameWidth, top, left + FrameWidth, top + FrameHeight);
            gra.DrawLine(FramePen, left + FrameWidth, top + FrameHeight, left, top + FrameHeight);
            gra.DrawLine(FramePen, left, top + FrameHeight, left, top);
            // This line separates the plot area from the name strip.
            gra.DrawLine(FramePen, left, top + FrameHeight - FunNameFrameHeight, left + FrameWidth, top + FrameHeight - FunNameFrameHeight);
            if (CenterVerLine)
            {
                // The optional centre line serves as the axis for the gate, compressor and limiter
                // plots.
                gra.DrawLine(FramePen, left + FrameWidth / 2, top, left + FrameWidth / 2, top + FrameHeight - FunNameFrameHeight);
            }
            // Name x is the box centre minus three pixels per character minus 7; for example, COMP
            // in an 85-wide box starts 23 px in. y is 16 px above the bottom edge.
            gra.DrawString(funname, NameFont, WhiteBrush, left + FrameWidth / 2 - (funname.Length) * 3 - 7, top + FrameHeight - 16);
        }

        public void DrawHomePage(float WidthRatio=1.0f,float HeightRatio=1.0f)
        {
            if (deviceRP48 == null)
            {
                return;
            }

            // A size change disposes the panel graphics and buffer so they are rebuilt at the new
            // size below. A zero-size panel keeps the old ones, because a Bitmap cannot be 0 wide
            // or high.
            if (TmpImage != null && TmpImage.Size != BackPnl.Size && BackPnl.Width > 0 && BackPnl.Height > 0)
            {
                HomeGra.Dispose();
                TmpGra.Dispose();
                TmpImage.Dispose();
                HomeGra = null;
                TmpImage = null;
                TmpGra = null;
            }
            if (HomeGra == null)
            {
                HomeGra = this.BackPnl.CreateGraphics();
            }

            if (TmpImage == null)
            {
                TmpImage = new Bitmap(BackPnl.Width, BackPnl.Height);
            }
            if (TmpGra == null)
            {
                TmpGra = Graphics.FromImage(TmpImage);
            }
            Width_Ratio = WidthRatio;
            Height_Ratio = HeightRatio;

            // Scaled sizes are truncated to int, so a ratio of 1.5 gives FrameWidth 127 from 85.
            FrameWidth = (int)(_FrameWidth * WidthRatio);
            FrameHeight = (int)(_FrameHeight * HeightRatio);
            FunNameFrameHeight = (int)(_FunNameFrameHeight * HeightRatio);
            HorInterval = (int)(_HorInterval * WidthRatio);
            MIXAREAWidth = (int)(_MIXAREAWidth * WidthRatio);

            StartLeft = (int)(_StartLeft * WidthRatio);

            Point[] InPortPoint = new Point[deviceRP48.InchannelNum];
            Point[] OutPortPoint = new Point[deviceRP48.OutchannnelNum];

            string txt = "";
            int FunStartLeft = StartLeft;
            int FunStartTop = StartTop;
            UpAreaHeight = FrameHeight - FunNameFrameHeight;
            TmpGra.Clear(BackPnl.BackColor);
            FramePen.Color = InAreaLineColor;
            GreenBrush = InAreaBrushColor;
            TmpGra.Clear(Color.Black);
            string BackImageFile = PublicData.AppStytleDir+ "\\Home.png";
            if (!File.Exists(BackImageFile))
            {
                BackPnl.BackColor = Color.Black;
            }
         

            for (int i = 0; i < deviceRP48.InchannelNum; i++)
            {
                FunStartLeft = StartLeft;//每一行画功能框的起始水平距离
                // Row i starts at StartTop + i*(VerInterval + FrameHeight), so at ratio 1 row 1
                // starts at 10 + 10 + 52 = 72.
                FunStartTop = StartTop + VerInterval * i + FrameHeight * i;//每一行画功能框的起始垂直距离
                // Label bytes are decoded with the system default encoding, NULs become spaces and
                // the result is trimmed. It is then left-padded to five less than the byte length,
                // so names line up on the right.
                txt = Encoding.Default.GetString(deviceRP48.publicData.InputLabel[i].CHName).Replace('\0', ' ').Trim(); ;
                txt = txt.PadLeft(deviceRP48.publicData.InputLabel[i].CHName.Length - 5, ' ');
                TmpGra.DrawString(txt, ChannelNameFont, WhiteBrush, FunStartLeft, FunStartTop + FrameHeight/2 -3);

                // Blocks start at the fixed FunFrmStartLeft, and each next block is FrameWidth +
                // HorInterval further right, with a connector drawn across the gap at mid-height.
                // At ratio 1 the lefts are 127, 242, 357 and 472.
                FunStartLeft = FunFrmStartLeft;
                //噪声门画图
                DrawNoiseGate(i, FunStartLeft, FunStartTop);

                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                TmpGra.DrawLine(FramePen, FunStartLeft - HorInterval, FunStartTop + FrameHeight/2, FunStartLeft, FunStartTop + FrameHeight / 2);
                //输入EQ画图
                DrawPEQ(i, FunStartLeft, FunStartTop);
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                TmpGra.DrawLine(FramePen, FunStartLeft - HorInterval, FunStartTop + FrameHeight / 2, FunStartLeft, FunStartTop + FrameHeight / 2);
                //输入延时画图
                DrawDelay(i, FunStartLeft, FunStartTop);
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                TmpGra.DrawLine(FramePen, FunStartLeft - HorInterval, FunStartTop + FrameHeight / 2, FunStartLeft, FunStartTop + FrameHeight / 2);
                //输入压缩器画图
                DrawCOMP(i, FunStartLeft, FunStartTop);
                //记录每行矩阵的起点坐标
                InPortPoint[i].X = FunStartLeft + FrameWidth;
                // The input port is the compressor's right-edge midpoint, where every link line
                // from this row starts.
                InPortPoint[i].Y = FunStartTop + FrameHeight / 2;

      
            }
    
            FramePen.Color = OutAreaLineColor;
            GreenBrush = OutAreaBrushColor;
            // The mixing area spans MIXAREAWidth from the last input compressor's right edge, so
            // at ratio 1 output blocks start at 472 + 85 + 257 = 814.
            int matrixRight = FunStartLeft + FrameWidth + MIXAREAWidth;
            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                FunStartLeft = matrixRight;
                FunStartTop = StartTop + VerInterval * i + FrameHeight * i;
                // The output port is the output EQ's left-edge midpoint, where link lines end.
                OutPortPoint[i].X = FunStartLeft;
                OutPortPoint[i].Y = FunStartTop + FrameHeight / 2;
                //输出EQ
                DrawPEQ(i, FunStartLeft, FunStartTop, 1);
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                TmpGra.DrawLine(FramePen, FunStartLeft - HorInterval, FunStartTop + FrameHeight / 2, FunStartLeft, FunStartTop + FrameHeight / 2);
                //输出延时
                DrawDelay(i, FunStartLeft, FunStartTop, 1);
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                TmpGra.DrawLine(FramePen, FunStartLeft - HorInterval, FunStartTop + FrameHeight / 2, FunStartLeft, FunStartTop + FrameHeight / 2);
                //输出压缩
                DrawCOMP(i, FunStartLeft, FunStartTop, 1);
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                TmpGra.DrawLine(FramePen, FunStartLeft - HorInterval, FunStartTop + FrameHeight / 2, FunStartLeft, FunStartTop + FrameHeight / 2);
                //输出限制器
                DrawLimit(i, FunStartLeft, FunStartTop);
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                txt = Encoding.Default.GetString(deviceRP48.publicData.OutputLabel[i].CHName).Replace('\0', ' ').Trim(); 
                // The output channel name is drawn to the right of the limiter, one gap further
                // on.
                TmpGra.DrawString(txt, ChannelNameFont, WhiteBrush, FunStartLeft, FunStartTop + FrameHeight / 2 - 3);

            }
                //画连接线
            for (int Out_i = 0; Out_i < deviceRP48.OutchannnelNum; Out_i++)
            {
                // InChannelEnable[k] == 1 draws a link from input k to this output. Inputs 0 to 2
                // are always checked, and input 3 only when the device has four input channels.
                if (deviceRP48.privateData.Output[Out_i].InChannelEnable[0] == 1)
                {
                    TmpGra.DrawLine(InOutLinkPen, InPortPoint[0], OutPortPoint[Out_i]);
                }
                if (deviceRP48.privateData.Output[Out_i].InChannelEnable[1] == 1)
                {
                    TmpGra.DrawLine(InOutLinkPen, InPortPoint[1], OutPortPoint[Out_i]);
                }
                if (deviceRP48.privateData.Output[Out_i].InChannelEnable[2] == 1)
                {
                    TmpGra.DrawLine(InOutLinkPen, InPortPoint[2], OutPortPoint[Out_i]);
                }
                if (deviceRP48.InchannelNum == 4)
                {
                    if (deviceRP48.privateData.Output[Out_i].InChannelEnable[3] == 1)
                    {
                        TmpGra.DrawLine(InOutLinkPen, InPortPoint[3], OutPortPoint[Out_i]);
                    }
                }
            }
            // The finished buffer is copied to the panel in one call, so the panel never shows a
            // partly drawn diagram.
            HomeGra.DrawImage(TmpImage, 0, 0, BackPnl.Width, BackPnl.Height);
        }
        
        //显示参数
        public override void ShowParam()
        {
            if (deviceRP48 == null)
            {
                return;
            }
        }

        public override void DoAckMsg(object o, EventArgs e)
        {
            DeviceRP48.DEVICE_MESSAGE msg = (DeviceRP48.DEVICE_MESSAGE)o;
            // The first six device id bytes are formatted as two uppercase hex digits each, joined
            // by hyphens, for comparison with DeviceMAC.
            string mac = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", msg.deviceid[0], msg.deviceid[1], msg.deviceid[2],
                msg.deviceid[3], msg.deviceid[4], msg.deviceid[5]);
            // Messages from another product id or another device are ignored.
            if(theDevice.ProductID!=msg.productid||!theDevice.DeviceMAC.Equals(mac))
            {
                return;
            }
            // Four commands redraw the whole page with the stored ratios; any other command
            // returns without drawing.
            switch (msg.commandid)
            {
                case DeviceRP48.CMD_GETPUBDATA://静音设置
                case DeviceRP48.CMD_SETLABEL://VCA推子
                    DrawHomePage(Width_Ratio, Height_Ratio);
                    break;
                case DeviceRP48.CMD_GETPRIMODE:
                    DrawHomePage(Width_Ratio, Height_Ratio);
                    break;
                case DeviceRP48.CMD_APP_PANEL_COMMAND://按区域发送的数据
                    DrawHomePage(Width_Ratio, Height_Ratio);
                    break;
                default:
                    return;

            }
        }

        //根据点击位置确定所选的功能框
        private void BackPnl_MouseDown(object sender, MouseEventArgs e)
        {
            int FunStartLeft = StartLeft;
            int FunStartTop = StartTop;
            int ClickX = e.X;
            int ClickY = e.Y;
            // SelectFunPanel is cleared first, so a click outside every block leaves no selection.
            SelectFunPanel = "";

            // Hit-testing mirrors DrawHomePage's layout, using the scaled sizes from its last
            // call. Block edges are inclusive, and the first hit returns.
            for (int i = 0; i < deviceRP48.InchannelNum; i++)
            {
                FunStartTop = StartTop + VerInterval * i + FrameHeight * i;
                bool inRow = ClickY >= FunStartTop && ClickY <= FunStartTop + FrameHeight;

                FunStartLeft = FunFrmStartLeft;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "noisegate-" + i.ToString();
                    return;
                }
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "inpeq-" + i.ToString();
                    return;
                }
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "indelay-" + i.ToString();
                    return;
                }
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "incomp-" + i.ToString();
                    return;
                }
            }

            // After the input loop FunStartLeft is the compressor column. The mixing area is
            // therefore matched on X alone at any height, and it is checked before the output
            // rows.
            int matrixRight = FunStartLeft + FrameWidth + MIXAREAWidth;
            if (ClickX >= FunStartLeft + FrameWidth && ClickX <= matrixRight)
            {
                SelectFunPanel = "matrix-100";
                return;
            }

            for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
            {
                FunStartTop = StartTop + VerInterval * i + FrameHeight * i;
                bool inRow = ClickY >= FunStartTop && ClickY <= FunStartTop + FrameHeight;

                FunStartLeft = matrixRight;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "outpeq-" + i.ToString();
                    return;
                }
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "outdelay-" + i.ToString();
                    return;
                }
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "outcomp-" + i.ToString();
                    return;
                }
                FunStartLeft = FunStartLeft + FrameWidth + HorInterval;
                if (inRow && ClickX >= FunStartLeft && ClickX <= FunStartLeft + FrameWidth)
                {
                    SelectFunPanel = "outlimit-" + i.ToString();
                    return;
                }
            }
        }

        private void HomeForm_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This releases the buffers and every pen, font and brush the form created. GreenBrush
            // only points at one of the area brushes and brush holds a shared system brush, so
            // neither is disposed here.
            if (disposing)
            {
                if (HomeGra != null) HomeGra.Dispose();
                if (TmpGra != null) TmpGra.Dispose();
                if (TmpImage != null) TmpImage.Dispose();
                pen.Dispose(); InLinePen.Dispose(); funPen.Dispose(); FramePen.Dispose(); InOutLinkPen.Dispose();
                font.Dispose(); ChannelNameFont.Dispose(); NameFont.Dispose();
                InAreaBrushColor.Dispose(); OutAreaBrushColor.Dispose(); WhiteBrush.Dispose(); RedBrush.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the inherited title label and close button, docks BackPnl to fill the form, and
        /// wires BackPnl's Paint and MouseDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackPnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.lblTitle.Size = new System.Drawing.Size(1085, 10);
            this.lblTitle.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkSalmon;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(1058, 2);
            this.btnClose.Visible = false;
            // 
            // BackPnl
            // 
            this.BackPnl.BackColor = System.Drawing.Color.Transparent;
            this.BackPnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BackPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPnl.Location = new System.Drawing.Point(0, 0);
            this.BackPnl.Name = "BackPnl";
            this.BackPnl.Size = new System.Drawing.Size(1085, 390);
            this.BackPnl.TabIndex = 21;
            this.BackPnl.Paint += new System.Windows.Forms.PaintEventHandler(this.BackPnl_Paint);
            this.BackPnl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackPnl_MouseDown);
            // 
            // HomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1085, 390);
            this.Controls.Add(this.BackPnl);
            this.Name = "HomeForm";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.HomeForm_Load);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.BackPnl, 0);
            this.ResumeLayout(false);
        }
    }
}
