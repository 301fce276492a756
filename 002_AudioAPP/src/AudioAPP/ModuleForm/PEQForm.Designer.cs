namespace AudioAPP.ModuleForm
{
    partial class PEQForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel1 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel2 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel3 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel4 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel5 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel6 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel7 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel8 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel9 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel10 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(20D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(63D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(126D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(252D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(504D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1008D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2016D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(4032D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(22000D, 0D);
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkButton1 = new AudioControl.CheckButton();
            this.checkButton2 = new AudioControl.CheckButton();
            this.checkButton3 = new AudioControl.CheckButton();
            this.checkButton4 = new AudioControl.CheckButton();
            this.checkButton5 = new AudioControl.CheckButton();
            this.checkButton6 = new AudioControl.CheckButton();
            this.checkButton7 = new AudioControl.CheckButton();
            this.checkButton8 = new AudioControl.CheckButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnHPass = new System.Windows.Forms.Button();
            this.ntxtHPass = new AudioControl.NumTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmtHType = new AudioControl.ComboText();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.btnLPass = new System.Windows.Forms.Button();
            this.ntxtLPass = new AudioControl.NumTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmtLType = new AudioControl.ComboText();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAllBypass = new System.Windows.Forms.Button();
            this.btnShowPoints = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnEQCopy = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnEQSave = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEQ1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblEQ1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lblEQ2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblEQ3 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.lblEQ4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.lblEQ5 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.lblEQ6 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.lblEQ7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblEQNo = new System.Windows.Forms.Label();
            this.btnBypass = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmtEQType = new AudioControl.ComboText();
            this.ntxtFre = new AudioControl.NumTextBox();
            this.ntxtQValue = new AudioControl.NumTextBox();
            this.ntxtGain = new AudioControl.NumTextBox();
            this.BtnWinSize = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel22.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            this.pnlEQ1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Size = new System.Drawing.Size(998, 23);
            this.lblTitle.Text = "均衡器-In 1";
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(984, 9);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Black;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsLogarithmic = true;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            chartArea1.AxisX.LogarithmBase = 2D;
            chartArea1.AxisX.Maximum = 22000D;
            chartArea1.AxisX.Minimum = 20D;
            customLabel1.FromPosition = 3.8219D;
            customLabel1.Text = "20";
            customLabel1.ToPosition = 4.8219D;
            chartArea1.AxisX.CustomLabels.Add(customLabel1);
            customLabel2.FromPosition = 5.1439D;
            customLabel2.Text = "50";
            customLabel2.ToPosition = 6.1439D;
            chartArea1.AxisX.CustomLabels.Add(customLabel2);
            customLabel3.FromPosition = 6.1439D;
            customLabel3.Text = "100";
            customLabel3.ToPosition = 7.1439D;
            chartArea1.AxisX.CustomLabels.Add(customLabel3);
            customLabel4.FromPosition = 7.1439D;
            customLabel4.Text = "200";
            customLabel4.ToPosition = 8.1439D;
            chartArea1.AxisX.CustomLabels.Add(customLabel4);
            customLabel5.FromPosition = 8.4658D;
            customLabel5.Text = "500";
            customLabel5.ToPosition = 9.4658D;
            chartArea1.AxisX.CustomLabels.Add(customLabel5);
            customLabel6.FromPosition = 9.4658D;
            customLabel6.Text = "1k";
            customLabel6.ToPosition = 10.4658D;
            chartArea1.AxisX.CustomLabels.Add(customLabel6);
            customLabel7.FromPosition = 10.4658D;
            customLabel7.Text = "2k";
            customLabel7.ToPosition = 11.4658D;
            chartArea1.AxisX.CustomLabels.Add(customLabel7);
            customLabel8.FromPosition = 11.7877D;
            customLabel8.Text = "5k";
            customLabel8.ToPosition = 12.7877D;
            chartArea1.AxisX.CustomLabels.Add(customLabel8);
            customLabel9.FromPosition = 12.7877D;
            customLabel9.Text = "10k";
            customLabel9.ToPosition = 13.7877D;
            chartArea1.AxisX.CustomLabels.Add(customLabel9);
            customLabel10.FromPosition = 13.7877D;
            customLabel10.Text = "20k";
            customLabel10.ToPosition = 14.7877D;
            chartArea1.AxisX.CustomLabels.Add(customLabel10);
            chartArea1.AxisY.Interval = 3D;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            chartArea1.AxisY.Maximum = 15D;
            chartArea1.AxisY.Minimum = -15D;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 88F;
            chartArea1.InnerPlotPosition.Width = 92F;
            chartArea1.InnerPlotPosition.X = 6F;
            chartArea1.InnerPlotPosition.Y = 3F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(6, 36);
            this.chart1.Name = "chart1";
            series1.BorderColor = System.Drawing.Color.Transparent;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Color = System.Drawing.Color.Transparent;
            series1.Name = "Series1";
            dataPoint1.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint1.MarkerBorderWidth = 2;
            dataPoint1.MarkerColor = System.Drawing.Color.DeepSkyBlue;
            dataPoint1.MarkerSize = 10;
            dataPoint1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint2.Label = "1";
            dataPoint2.LabelForeColor = System.Drawing.Color.White;
            dataPoint2.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint2.MarkerBorderWidth = 2;
            dataPoint2.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint2.MarkerSize = 10;
            dataPoint2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint3.Label = "2";
            dataPoint3.LabelForeColor = System.Drawing.Color.White;
            dataPoint3.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint3.MarkerBorderWidth = 2;
            dataPoint3.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint3.MarkerSize = 10;
            dataPoint3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint4.Label = "3";
            dataPoint4.LabelForeColor = System.Drawing.Color.White;
            dataPoint4.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint4.MarkerBorderWidth = 2;
            dataPoint4.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint4.MarkerSize = 10;
            dataPoint4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint5.Label = "4";
            dataPoint5.LabelForeColor = System.Drawing.Color.White;
            dataPoint5.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint5.MarkerBorderWidth = 2;
            dataPoint5.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint5.MarkerSize = 10;
            dataPoint5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint6.Label = "5";
            dataPoint6.LabelForeColor = System.Drawing.Color.White;
            dataPoint6.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint6.MarkerBorderWidth = 2;
            dataPoint6.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint6.MarkerSize = 10;
            dataPoint6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint7.Label = "6";
            dataPoint7.LabelForeColor = System.Drawing.Color.White;
            dataPoint7.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint7.MarkerBorderWidth = 2;
            dataPoint7.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint7.MarkerSize = 10;
            dataPoint7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint8.Label = "7";
            dataPoint8.LabelForeColor = System.Drawing.Color.White;
            dataPoint8.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint8.MarkerBorderWidth = 2;
            dataPoint8.MarkerColor = System.Drawing.Color.Yellow;
            dataPoint8.MarkerSize = 10;
            dataPoint8.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint9.MarkerBorderColor = System.Drawing.Color.White;
            dataPoint9.MarkerBorderWidth = 2;
            dataPoint9.MarkerColor = System.Drawing.Color.DeepSkyBlue;
            dataPoint9.MarkerSize = 10;
            dataPoint9.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            series1.Points.Add(dataPoint8);
            series1.Points.Add(dataPoint9);
            this.chart1.Series.Add(series1);
            series2.BorderColor = System.Drawing.Color.Red;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Color = System.Drawing.Color.Red;
            series2.Name = "Series2";
            this.chart1.Series.Add(series2);
            series3.BorderColor = System.Drawing.Color.LimeGreen;
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Color = System.Drawing.Color.LimeGreen;
            series3.Name = "Series3";
            this.chart1.Series.Add(series3);
            series4.BorderColor = System.Drawing.Color.DodgerBlue;
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series4.Color = System.Drawing.Color.DodgerBlue;
            series4.Name = "Series4";
            this.chart1.Series.Add(series4);
            series5.BorderColor = System.Drawing.Color.Orange;
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series5.Color = System.Drawing.Color.Orange;
            series5.Name = "Series5";
            this.chart1.Series.Add(series5);
            series6.BorderColor = System.Drawing.Color.Magenta;
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series6.Color = System.Drawing.Color.Magenta;
            series6.Name = "Series6";
            this.chart1.Series.Add(series6);
            series7.BorderColor = System.Drawing.Color.DarkTurquoise;
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series7.Color = System.Drawing.Color.DarkTurquoise;
            series7.Name = "Series7";
            this.chart1.Series.Add(series7);
            series8.BorderColor = System.Drawing.Color.Goldenrod;
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series8.Color = System.Drawing.Color.Goldenrod;
            series8.Name = "Series8";
            this.chart1.Series.Add(series8);
            series9.BorderColor = System.Drawing.Color.MediumPurple;
            series9.BorderWidth = 2;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series9.Color = System.Drawing.Color.MediumPurple;
            series9.Name = "Series9";
            this.chart1.Series.Add(series9);
            this.chart1.Size = new System.Drawing.Size(720, 380);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDown);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            this.chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseUp);
            // 
            // panel22
            // 
            this.panel22.Location = new System.Drawing.Point(726, 36);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(6, 380);
            this.panel22.TabIndex = 2;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label12);
            this.panel12.Location = new System.Drawing.Point(732, 36);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(112, 30);
            this.panel12.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(4, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 26);
            this.label12.TabIndex = 4;
            this.label12.Text = "通道曲线";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkButton8);
            this.panel3.Controls.Add(this.checkButton7);
            this.panel3.Controls.Add(this.checkButton6);
            this.panel3.Controls.Add(this.checkButton5);
            this.panel3.Controls.Add(this.checkButton4);
            this.panel3.Controls.Add(this.checkButton3);
            this.panel3.Controls.Add(this.checkButton2);
            this.panel3.Controls.Add(this.checkButton1);
            this.panel3.Location = new System.Drawing.Point(732, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 348);
            this.panel3.TabIndex = 5;
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(8, 10);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton1.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton1.SetButton.Text = "CH1";
            this.checkButton1.Size = new System.Drawing.Size(94, 24);
            this.checkButton1.TabIndex = 6;
            this.checkButton1.Tag = "1";
            // 
            // checkButton2
            // 
            this.checkButton2.Location = new System.Drawing.Point(8, 52);
            this.checkButton2.Name = "checkButton2";
            this.checkButton2.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton2.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton2.SetButton.Text = "CH2";
            this.checkButton2.Size = new System.Drawing.Size(94, 24);
            this.checkButton2.TabIndex = 7;
            this.checkButton2.Tag = "2";
            // 
            // checkButton3
            // 
            this.checkButton3.Location = new System.Drawing.Point(8, 94);
            this.checkButton3.Name = "checkButton3";
            this.checkButton3.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton3.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton3.SetButton.Text = "CH3";
            this.checkButton3.Size = new System.Drawing.Size(94, 24);
            this.checkButton3.TabIndex = 8;
            this.checkButton3.Tag = "3";
            // 
            // checkButton4
            // 
            this.checkButton4.Location = new System.Drawing.Point(8, 136);
            this.checkButton4.Name = "checkButton4";
            this.checkButton4.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton4.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton4.SetButton.Text = "CH4";
            this.checkButton4.Size = new System.Drawing.Size(94, 24);
            this.checkButton4.TabIndex = 9;
            this.checkButton4.Tag = "4";
            // 
            // checkButton5
            // 
            this.checkButton5.Location = new System.Drawing.Point(8, 178);
            this.checkButton5.Name = "checkButton5";
            this.checkButton5.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton5.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton5.SetButton.Text = "CH5";
            this.checkButton5.Size = new System.Drawing.Size(94, 24);
            this.checkButton5.TabIndex = 10;
            this.checkButton5.Tag = "5";
            // 
            // checkButton6
            // 
            this.checkButton6.Location = new System.Drawing.Point(8, 220);
            this.checkButton6.Name = "checkButton6";
            this.checkButton6.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton6.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton6.SetButton.Text = "CH6";
            this.checkButton6.Size = new System.Drawing.Size(94, 24);
            this.checkButton6.TabIndex = 11;
            this.checkButton6.Tag = "6";
            // 
            // checkButton7
            // 
            this.checkButton7.Location = new System.Drawing.Point(8, 262);
            this.checkButton7.Name = "checkButton7";
            this.checkButton7.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton7.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton7.SetButton.Text = "CH7";
            this.checkButton7.Size = new System.Drawing.Size(94, 24);
            this.checkButton7.TabIndex = 12;
            this.checkButton7.Tag = "7";
            // 
            // checkButton8
            // 
            this.checkButton8.Location = new System.Drawing.Point(8, 304);
            this.checkButton8.Name = "checkButton8";
            this.checkButton8.SetButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkButton8.SetButton.ForeColor = System.Drawing.Color.White;
            this.checkButton8.SetButton.Text = "CH8";
            this.checkButton8.Size = new System.Drawing.Size(94, 24);
            this.checkButton8.TabIndex = 13;
            this.checkButton8.Tag = "8";
            this.checkButton8.Load += new System.EventHandler(this.checkButton8_Load);
            // 
            // panel20
            // 
            this.panel20.Location = new System.Drawing.Point(844, 36);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(6, 380);
            this.panel20.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(850, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(151, 242);
            this.panel1.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmtHType);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.ntxtHPass);
            this.panel2.Controls.Add(this.btnHPass);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(850, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 118);
            this.panel2.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 26);
            this.label3.TabIndex = 17;
            this.label3.Text = "高通";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHPass
            // 
            this.btnHPass.BackColor = System.Drawing.Color.Red;
            this.btnHPass.FlatAppearance.BorderSize = 0;
            this.btnHPass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHPass.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnHPass.ForeColor = System.Drawing.Color.White;
            this.btnHPass.Location = new System.Drawing.Point(78, 10);
            this.btnHPass.Name = "btnHPass";
            this.btnHPass.Size = new System.Drawing.Size(66, 26);
            this.btnHPass.TabIndex = 18;
            this.btnHPass.Text = "关闭";
            this.btnHPass.UseVisualStyleBackColor = false;
            this.btnHPass.Click += new System.EventHandler(this.btnHPass_Click);
            // 
            // ntxtHPass
            // 
            this.ntxtHPass.Location = new System.Drawing.Point(1, 47);
            this.ntxtHPass.Name = "ntxtHPass";
            this.ntxtHPass.NumberLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtHPass.NumberLabel.Text = "频率(Hz)";
            this.ntxtHPass.NumberText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtHPass.NumberText.Text = "20";
            this.ntxtHPass.Size = new System.Drawing.Size(149, 26);
            this.ntxtHPass.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(6, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 22);
            this.label16.TabIndex = 20;
            this.label16.Text = "类型";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmtHType
            // 
            this.cmtHType.Combo_Box.Items.AddRange(new object[] {
            "BW6",
            "BW12",
            "BW18",
            "BW24",
            "BW36",
            "BW48",
            "BL6",
            "BL12",
            "BL24",
            "BL36",
            "BL48",
            "LW12",
            "LW24",
            "LW36",
            "LW48"});
            this.cmtHType.Location = new System.Drawing.Point(57, 86);
            this.cmtHType.Name = "cmtHType";
            this.cmtHType.Size = new System.Drawing.Size(87, 22);
            this.cmtHType.TabIndex = 21;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cmtLType);
            this.panel11.Controls.Add(this.label18);
            this.panel11.Controls.Add(this.ntxtLPass);
            this.panel11.Controls.Add(this.btnLPass);
            this.panel11.Controls.Add(this.label10);
            this.panel11.Location = new System.Drawing.Point(850, 160);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(151, 118);
            this.panel11.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(6, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 26);
            this.label10.TabIndex = 23;
            this.label10.Text = "低通";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLPass
            // 
            this.btnLPass.BackColor = System.Drawing.Color.Red;
            this.btnLPass.FlatAppearance.BorderSize = 0;
            this.btnLPass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLPass.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnLPass.ForeColor = System.Drawing.Color.White;
            this.btnLPass.Location = new System.Drawing.Point(78, 10);
            this.btnLPass.Name = "btnLPass";
            this.btnLPass.Size = new System.Drawing.Size(66, 26);
            this.btnLPass.TabIndex = 24;
            this.btnLPass.Text = "关闭";
            this.btnLPass.UseVisualStyleBackColor = false;
            this.btnLPass.Click += new System.EventHandler(this.bntLPass_Click);
            // 
            // ntxtLPass
            // 
            this.ntxtLPass.Location = new System.Drawing.Point(1, 47);
            this.ntxtLPass.Name = "ntxtLPass";
            this.ntxtLPass.NumberLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtLPass.NumberLabel.Text = "频率(Hz)";
            this.ntxtLPass.NumberText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtLPass.NumberText.Text = "22000";
            this.ntxtLPass.Size = new System.Drawing.Size(149, 26);
            this.ntxtLPass.TabIndex = 25;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(6, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 22);
            this.label18.TabIndex = 26;
            this.label18.Text = "类型";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmtLType
            // 
            this.cmtLType.Combo_Box.Items.AddRange(new object[] {
            "BW6",
            "BW12",
            "BW18",
            "BW24",
            "BW36",
            "BW48",
            "BL6",
            "BL12",
            "BL24",
            "BL36",
            "BL48",
            "LW12",
            "LW24",
            "LW36",
            "LW48"});
            this.cmtLType.Location = new System.Drawing.Point(57, 86);
            this.cmtLType.Name = "cmtLType";
            this.cmtLType.Size = new System.Drawing.Size(87, 22);
            this.cmtLType.TabIndex = 27;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.button3);
            this.panel13.Controls.Add(this.btnEQSave);
            this.panel13.Controls.Add(this.btnPaste);
            this.panel13.Controls.Add(this.btnEQCopy);
            this.panel13.Controls.Add(this.btnReset);
            this.panel13.Controls.Add(this.btnShowPoints);
            this.panel13.Controls.Add(this.btnAllBypass);
            this.panel13.Controls.Add(this.label4);
            this.panel13.Location = new System.Drawing.Point(850, 284);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(151, 134);
            this.panel13.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(4, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 28);
            this.label4.TabIndex = 29;
            this.label4.Text = "全部EQ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAllBypass
            // 
            this.btnAllBypass.BackColor = System.Drawing.Color.Black;
            this.btnAllBypass.FlatAppearance.BorderSize = 0;
            this.btnAllBypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllBypass.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnAllBypass.ForeColor = System.Drawing.Color.White;
            this.btnAllBypass.Location = new System.Drawing.Point(78, 6);
            this.btnAllBypass.Name = "btnAllBypass";
            this.btnAllBypass.Size = new System.Drawing.Size(68, 28);
            this.btnAllBypass.TabIndex = 30;
            this.btnAllBypass.Text = "开启";
            this.btnAllBypass.UseVisualStyleBackColor = false;
            this.btnAllBypass.Click += new System.EventHandler(this.btnAllBypass_Click);
            // 
            // btnShowPoints
            // 
            this.btnShowPoints.BackColor = System.Drawing.Color.Black;
            this.btnShowPoints.FlatAppearance.BorderSize = 0;
            this.btnShowPoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPoints.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnShowPoints.ForeColor = System.Drawing.Color.White;
            this.btnShowPoints.Location = new System.Drawing.Point(4, 38);
            this.btnShowPoints.Name = "btnShowPoints";
            this.btnShowPoints.Size = new System.Drawing.Size(70, 28);
            this.btnShowPoints.TabIndex = 31;
            this.btnShowPoints.Text = "显示点";
            this.btnShowPoints.UseVisualStyleBackColor = false;
            this.btnShowPoints.Click += new System.EventHandler(this.btnShowPoints_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Black;
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(78, 38);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(68, 28);
            this.btnReset.TabIndex = 32;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnEQCopy
            // 
            this.btnEQCopy.BackColor = System.Drawing.Color.Black;
            this.btnEQCopy.FlatAppearance.BorderSize = 0;
            this.btnEQCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEQCopy.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnEQCopy.ForeColor = System.Drawing.Color.White;
            this.btnEQCopy.Location = new System.Drawing.Point(4, 70);
            this.btnEQCopy.Name = "btnEQCopy";
            this.btnEQCopy.Size = new System.Drawing.Size(70, 28);
            this.btnEQCopy.TabIndex = 33;
            this.btnEQCopy.Text = "复制";
            this.btnEQCopy.UseVisualStyleBackColor = false;
            this.btnEQCopy.Click += new System.EventHandler(this.btnEQCopy_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.BackColor = System.Drawing.Color.Black;
            this.btnPaste.FlatAppearance.BorderSize = 0;
            this.btnPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaste.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnPaste.ForeColor = System.Drawing.Color.White;
            this.btnPaste.Location = new System.Drawing.Point(78, 70);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(68, 28);
            this.btnPaste.TabIndex = 34;
            this.btnPaste.Text = "粘贴";
            this.btnPaste.UseVisualStyleBackColor = false;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnEQSave
            // 
            this.btnEQSave.BackColor = System.Drawing.Color.Black;
            this.btnEQSave.FlatAppearance.BorderSize = 0;
            this.btnEQSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEQSave.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnEQSave.ForeColor = System.Drawing.Color.White;
            this.btnEQSave.Location = new System.Drawing.Point(4, 102);
            this.btnEQSave.Name = "btnEQSave";
            this.btnEQSave.Size = new System.Drawing.Size(70, 28);
            this.btnEQSave.TabIndex = 35;
            this.btnEQSave.Text = "保存";
            this.btnEQSave.UseVisualStyleBackColor = false;
            this.btnEQSave.Click += new System.EventHandler(this.btnEQSave_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Black;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(78, 102);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(68, 28);
            this.button3.TabIndex = 36;
            this.button3.Visible = false;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.panel10);
            this.panel17.Controls.Add(this.panel9);
            this.panel17.Controls.Add(this.panel8);
            this.panel17.Controls.Add(this.panel7);
            this.panel17.Controls.Add(this.panel6);
            this.panel17.Controls.Add(this.panel5);
            this.panel17.Controls.Add(this.pnlEQ1);
            this.panel17.Controls.Add(this.label1);
            this.panel17.Location = new System.Drawing.Point(6, 424);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(460, 100);
            this.panel17.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 49);
            this.label1.TabIndex = 38;
            this.label1.Text = "频率\r\n增益";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlEQ1
            // 
            this.pnlEQ1.Controls.Add(this.lblEQ1);
            this.pnlEQ1.Controls.Add(this.label8);
            this.pnlEQ1.Location = new System.Drawing.Point(66, 4);
            this.pnlEQ1.Name = "pnlEQ1";
            this.pnlEQ1.Size = new System.Drawing.Size(52, 92);
            this.pnlEQ1.TabIndex = 39;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 22);
            this.label8.TabIndex = 40;
            this.label8.Text = "EQ1";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ1
            // 
            this.lblEQ1.BackColor = System.Drawing.Color.Black;
            this.lblEQ1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ1.ForeColor = System.Drawing.Color.White;
            this.lblEQ1.Location = new System.Drawing.Point(2, 24);
            this.lblEQ1.Name = "lblEQ1";
            this.lblEQ1.Size = new System.Drawing.Size(48, 49);
            this.lblEQ1.TabIndex = 41;
            this.lblEQ1.Tag = "0";
            this.lblEQ1.Text = "63\r\n0";
            this.lblEQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ1.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblEQ2);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Location = new System.Drawing.Point(122, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(52, 92);
            this.panel5.TabIndex = 42;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 22);
            this.label9.TabIndex = 43;
            this.label9.Text = "EQ2";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ2
            // 
            this.lblEQ2.BackColor = System.Drawing.Color.Black;
            this.lblEQ2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ2.ForeColor = System.Drawing.Color.White;
            this.lblEQ2.Location = new System.Drawing.Point(2, 24);
            this.lblEQ2.Name = "lblEQ2";
            this.lblEQ2.Size = new System.Drawing.Size(48, 49);
            this.lblEQ2.TabIndex = 44;
            this.lblEQ2.Tag = "1";
            this.lblEQ2.Text = "126\r\n0";
            this.lblEQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ2.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblEQ3);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Location = new System.Drawing.Point(178, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(52, 92);
            this.panel6.TabIndex = 45;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 22);
            this.label11.TabIndex = 46;
            this.label11.Text = "EQ3";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ3
            // 
            this.lblEQ3.BackColor = System.Drawing.Color.Black;
            this.lblEQ3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ3.ForeColor = System.Drawing.Color.White;
            this.lblEQ3.Location = new System.Drawing.Point(2, 24);
            this.lblEQ3.Name = "lblEQ3";
            this.lblEQ3.Size = new System.Drawing.Size(48, 49);
            this.lblEQ3.TabIndex = 47;
            this.lblEQ3.Tag = "2";
            this.lblEQ3.Text = "252\r\n0";
            this.lblEQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ3.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblEQ4);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Location = new System.Drawing.Point(234, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(52, 92);
            this.panel7.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 22);
            this.label13.TabIndex = 49;
            this.label13.Text = "EQ4";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ4
            // 
            this.lblEQ4.BackColor = System.Drawing.Color.Black;
            this.lblEQ4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ4.ForeColor = System.Drawing.Color.White;
            this.lblEQ4.Location = new System.Drawing.Point(2, 24);
            this.lblEQ4.Name = "lblEQ4";
            this.lblEQ4.Size = new System.Drawing.Size(48, 49);
            this.lblEQ4.TabIndex = 50;
            this.lblEQ4.Tag = "3";
            this.lblEQ4.Text = "504\r\n0";
            this.lblEQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ4.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblEQ5);
            this.panel8.Controls.Add(this.label15);
            this.panel8.Location = new System.Drawing.Point(290, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(52, 92);
            this.panel8.TabIndex = 51;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 22);
            this.label15.TabIndex = 52;
            this.label15.Text = "EQ5";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ5
            // 
            this.lblEQ5.BackColor = System.Drawing.Color.Black;
            this.lblEQ5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ5.ForeColor = System.Drawing.Color.White;
            this.lblEQ5.Location = new System.Drawing.Point(2, 24);
            this.lblEQ5.Name = "lblEQ5";
            this.lblEQ5.Size = new System.Drawing.Size(48, 49);
            this.lblEQ5.TabIndex = 53;
            this.lblEQ5.Tag = "4";
            this.lblEQ5.Text = "1008\r\n0";
            this.lblEQ5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ5.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblEQ6);
            this.panel9.Controls.Add(this.label17);
            this.panel9.Location = new System.Drawing.Point(346, 4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(52, 92);
            this.panel9.TabIndex = 54;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 22);
            this.label17.TabIndex = 55;
            this.label17.Text = "EQ6";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ6
            // 
            this.lblEQ6.BackColor = System.Drawing.Color.Black;
            this.lblEQ6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ6.ForeColor = System.Drawing.Color.White;
            this.lblEQ6.Location = new System.Drawing.Point(2, 24);
            this.lblEQ6.Name = "lblEQ6";
            this.lblEQ6.Size = new System.Drawing.Size(48, 49);
            this.lblEQ6.TabIndex = 56;
            this.lblEQ6.Tag = "5";
            this.lblEQ6.Text = "2016\r\n0";
            this.lblEQ6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ6.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblEQ7);
            this.panel10.Controls.Add(this.label19);
            this.panel10.Location = new System.Drawing.Point(402, 4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(52, 92);
            this.panel10.TabIndex = 57;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 22);
            this.label19.TabIndex = 58;
            this.label19.Text = "EQ7";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEQ7
            // 
            this.lblEQ7.BackColor = System.Drawing.Color.Black;
            this.lblEQ7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQ7.ForeColor = System.Drawing.Color.White;
            this.lblEQ7.Location = new System.Drawing.Point(2, 24);
            this.lblEQ7.Name = "lblEQ7";
            this.lblEQ7.Size = new System.Drawing.Size(48, 49);
            this.lblEQ7.TabIndex = 59;
            this.lblEQ7.Tag = "6";
            this.lblEQ7.Text = "4032\r\n0";
            this.lblEQ7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEQ7.Click += new System.EventHandler(this.lblEQ1_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ntxtGain);
            this.panel4.Controls.Add(this.ntxtQValue);
            this.panel4.Controls.Add(this.ntxtFre);
            this.panel4.Controls.Add(this.cmtEQType);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.btnBypass);
            this.panel4.Controls.Add(this.lblEQNo);
            this.panel4.Location = new System.Drawing.Point(472, 424);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(532, 100);
            this.panel4.TabIndex = 60;
            // 
            // lblEQNo
            // 
            this.lblEQNo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblEQNo.ForeColor = System.Drawing.Color.White;
            this.lblEQNo.Location = new System.Drawing.Point(6, 8);
            this.lblEQNo.Name = "lblEQNo";
            this.lblEQNo.Size = new System.Drawing.Size(50, 26);
            this.lblEQNo.TabIndex = 61;
            this.lblEQNo.Text = "EQ1";
            this.lblEQNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBypass
            // 
            this.btnBypass.BackColor = System.Drawing.Color.Black;
            this.btnBypass.FlatAppearance.BorderSize = 0;
            this.btnBypass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBypass.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnBypass.ForeColor = System.Drawing.Color.White;
            this.btnBypass.Location = new System.Drawing.Point(60, 8);
            this.btnBypass.Name = "btnBypass";
            this.btnBypass.Size = new System.Drawing.Size(66, 26);
            this.btnBypass.TabIndex = 62;
            this.btnBypass.Tag = "0";
            this.btnBypass.Text = "开启";
            this.btnBypass.UseVisualStyleBackColor = false;
            this.btnBypass.Click += new System.EventHandler(this.btnBypass_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(140, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 26);
            this.label2.TabIndex = 63;
            this.label2.Text = "类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmtEQType
            // 
            this.cmtEQType.Combo_Box.Items.AddRange(new object[] {
            "峰值",
            "低架",
            "高架",
            "低通",
            "高通"});
            this.cmtEQType.Location = new System.Drawing.Point(188, 10);
            this.cmtEQType.Name = "cmtEQType";
            this.cmtEQType.Size = new System.Drawing.Size(120, 22);
            this.cmtEQType.TabIndex = 64;
            // 
            // ntxtFre
            // 
            this.ntxtFre.Location = new System.Drawing.Point(6, 54);
            this.ntxtFre.Name = "ntxtFre";
            this.ntxtFre.NumberLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtFre.NumberLabel.Text = "频率(Hz)";
            this.ntxtFre.NumberText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtFre.NumberText.Text = "63";
            this.ntxtFre.Size = new System.Drawing.Size(149, 26);
            this.ntxtFre.TabIndex = 65;
            // 
            // ntxtQValue
            // 
            this.ntxtQValue.Location = new System.Drawing.Point(165, 54);
            this.ntxtQValue.Name = "ntxtQValue";
            this.ntxtQValue.NumberLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtQValue.NumberLabel.Text = "Q值";
            this.ntxtQValue.NumberText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtQValue.NumberText.Text = "1";
            this.ntxtQValue.Size = new System.Drawing.Size(149, 26);
            this.ntxtQValue.TabIndex = 66;
            // 
            // ntxtGain
            // 
            this.ntxtGain.Location = new System.Drawing.Point(324, 54);
            this.ntxtGain.Name = "ntxtGain";
            this.ntxtGain.NumberLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtGain.NumberLabel.Text = "增益(dB)";
            this.ntxtGain.NumberText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ntxtGain.NumberText.Text = "0";
            this.ntxtGain.Size = new System.Drawing.Size(149, 26);
            this.ntxtGain.TabIndex = 67;
            // 
            // BtnWinSize
            // 
            this.BtnWinSize.BackColor = System.Drawing.Color.Black;
            this.BtnWinSize.FlatAppearance.BorderSize = 0;
            this.BtnWinSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnWinSize.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnWinSize.ForeColor = System.Drawing.Color.White;
            this.BtnWinSize.Location = new System.Drawing.Point(962, 9);
            this.BtnWinSize.Name = "BtnWinSize";
            this.BtnWinSize.Size = new System.Drawing.Size(17, 17);
            this.BtnWinSize.TabIndex = 68;
            this.BtnWinSize.Text = "";
            this.BtnWinSize.UseVisualStyleBackColor = false;
            // 
            // PEQForm
            // 
            this.ClientSize = new System.Drawing.Size(1010, 530);
            this.Controls.Add(this.BtnWinSize);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.chart1);
            this.Name = "PEQForm";
            this.Text = "PEQForm";
            this.Resize += new System.EventHandler(this.PEQForm_Resize);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.chart1, 0);
            this.Controls.SetChildIndex(this.panel22, 0);
            this.Controls.SetChildIndex(this.panel12, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel20, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel11, 0);
            this.Controls.SetChildIndex(this.panel13, 0);
            this.Controls.SetChildIndex(this.panel17, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.BtnWinSize, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.pnlEQ1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
