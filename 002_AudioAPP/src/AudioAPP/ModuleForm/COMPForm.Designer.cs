namespace AudioAPP.ModuleForm
{
    partial class COMPForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-90D, -90D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-90D, -90D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(24D, 24D);
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.BtnComp = new System.Windows.Forms.Button();
            this.trbReleaseTime = new AudioControl.TraceBarText();
            this.trbRatio = new AudioControl.TraceBarText();
            this.trbAttackTime = new AudioControl.TraceBarText();
            this.trbThreshold = new AudioControl.TraceBarText();
            this.trbKnee = new AudioControl.TraceBarText();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Size = new System.Drawing.Size(517, 23);
            this.lblTitle.Text = "压缩器   -Out 1";
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(601, 1);
            // 
            // BtnComp
            // 
            this.BtnComp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnComp.BackColor = System.Drawing.Color.Black;
            this.BtnComp.FlatAppearance.BorderSize = 0;
            this.BtnComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnComp.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnComp.Location = new System.Drawing.Point(114, 7);
            this.BtnComp.Name = "BtnComp";
            this.BtnComp.Size = new System.Drawing.Size(88, 25);
            this.BtnComp.TabIndex = 4;
            this.BtnComp.Tag = "0";
            this.BtnComp.Text = "OFF";
            this.BtnComp.UseCompatibleTextRendering = true;
            this.BtnComp.UseVisualStyleBackColor = false;
            this.BtnComp.Click += new System.EventHandler(this.BtnComp_Click);
            // 
            // trbReleaseTime
            // 
            this.trbReleaseTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trbReleaseTime.Location = new System.Drawing.Point(400, 370);
            this.trbReleaseTime.Name = "trbReleaseTime";
            this.trbReleaseTime.Size = new System.Drawing.Size(219, 69);
            this.trbReleaseTime.TabIndex = 2;
            this.trbReleaseTime.ValueLabel.AutoSize = true;
            this.trbReleaseTime.ValueLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbReleaseTime.ValueLabel.ForeColor = System.Drawing.Color.White;
            this.trbReleaseTime.ValueLabel.Location = new System.Drawing.Point(18, 10);
            this.trbReleaseTime.ValueLabel.Name = "labelValue";
            this.trbReleaseTime.ValueLabel.Size = new System.Drawing.Size(94, 20);
            this.trbReleaseTime.ValueLabel.TabIndex = 2;
            this.trbReleaseTime.ValueLabel.Text = "释放时间(ms)";
            this.trbReleaseTime.ValueRatio = 1D;
            this.trbReleaseTime.ValueSB = 1;
            this.trbReleaseTime.ValueTextBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbReleaseTime.ValueTextBox.Location = new System.Drawing.Point(114, 7);
            this.trbReleaseTime.ValueTextBox.Name = "textValue";
            this.trbReleaseTime.ValueTextBox.Size = new System.Drawing.Size(88, 26);
            this.trbReleaseTime.ValueTextBox.TabIndex = 1;
            this.trbReleaseTime.ValueTextBox.Text = "724";
            this.trbReleaseTime.ValueTraceBar.BackHoverImage = null;
            this.trbReleaseTime.ValueTraceBar.BackNormalImage = null;
            this.trbReleaseTime.ValueTraceBar.BackPressedImage = null;
            this.trbReleaseTime.ValueTraceBar.LargeChange = 1;
            this.trbReleaseTime.ValueTraceBar.Location = new System.Drawing.Point(18, 35);
            this.trbReleaseTime.ValueTraceBar.Maximum = 2895;
            this.trbReleaseTime.ValueTraceBar.Minimum = 1;
            this.trbReleaseTime.ValueTraceBar.Name = "traceValue";
            this.trbReleaseTime.ValueTraceBar.Size = new System.Drawing.Size(192, 24);
            this.trbReleaseTime.ValueTraceBar.TabIndex = 0;
            this.trbReleaseTime.ValueTraceBar.Value = 724;
            this.trbReleaseTime.ValueTraceBar.XTheme = null;
            // 
            // trbRatio
            // 
            this.trbRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trbRatio.Location = new System.Drawing.Point(401, 297);
            this.trbRatio.Name = "trbRatio";
            this.trbRatio.Size = new System.Drawing.Size(218, 69);
            this.trbRatio.TabIndex = 2;
            this.trbRatio.ValueLabel.AutoSize = true;
            this.trbRatio.ValueLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbRatio.ValueLabel.ForeColor = System.Drawing.Color.White;
            this.trbRatio.ValueLabel.Location = new System.Drawing.Point(18, 10);
            this.trbRatio.ValueLabel.Name = "labelValue";
            this.trbRatio.ValueLabel.Size = new System.Drawing.Size(51, 20);
            this.trbRatio.ValueLabel.TabIndex = 2;
            this.trbRatio.ValueLabel.Text = "压缩比";
            this.trbRatio.ValueRatio = 10D;
            this.trbRatio.ValueSB = 1;
            this.trbRatio.ValueTextBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbRatio.ValueTextBox.Location = new System.Drawing.Point(114, 7);
            this.trbRatio.ValueTextBox.Name = "textValue";
            this.trbRatio.ValueTextBox.Size = new System.Drawing.Size(88, 26);
            this.trbRatio.ValueTextBox.TabIndex = 1;
            this.trbRatio.ValueTextBox.Text = "1.0";
            this.trbRatio.ValueTraceBar.BackHoverImage = null;
            this.trbRatio.ValueTraceBar.BackNormalImage = null;
            this.trbRatio.ValueTraceBar.BackPressedImage = null;
            this.trbRatio.ValueTraceBar.LargeChange = 1;
            this.trbRatio.ValueTraceBar.Location = new System.Drawing.Point(18, 35);
            this.trbRatio.ValueTraceBar.Maximum = 1000;
            this.trbRatio.ValueTraceBar.Minimum = 10;
            this.trbRatio.ValueTraceBar.Name = "traceValue";
            this.trbRatio.ValueTraceBar.Size = new System.Drawing.Size(192, 24);
            this.trbRatio.ValueTraceBar.TabIndex = 0;
            this.trbRatio.ValueTraceBar.Value = 10;
            this.trbRatio.ValueTraceBar.XTheme = null;
            // 
            // trbAttackTime
            // 
            this.trbAttackTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trbAttackTime.Location = new System.Drawing.Point(401, 224);
            this.trbAttackTime.Name = "trbAttackTime";
            this.trbAttackTime.Size = new System.Drawing.Size(218, 69);
            this.trbAttackTime.TabIndex = 2;
            this.trbAttackTime.ValueLabel.AutoSize = true;
            this.trbAttackTime.ValueLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbAttackTime.ValueLabel.ForeColor = System.Drawing.Color.White;
            this.trbAttackTime.ValueLabel.Location = new System.Drawing.Point(18, 10);
            this.trbAttackTime.ValueLabel.Name = "labelValue";
            this.trbAttackTime.ValueLabel.Size = new System.Drawing.Size(94, 20);
            this.trbAttackTime.ValueLabel.TabIndex = 2;
            this.trbAttackTime.ValueLabel.Text = "启控时间(ms)";
            this.trbAttackTime.ValueRatio = 1D;
            this.trbAttackTime.ValueSB = 1;
            this.trbAttackTime.ValueTextBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbAttackTime.ValueTextBox.Location = new System.Drawing.Point(114, 7);
            this.trbAttackTime.ValueTextBox.Name = "textValue";
            this.trbAttackTime.ValueTextBox.Size = new System.Drawing.Size(88, 26);
            this.trbAttackTime.ValueTextBox.TabIndex = 1;
            this.trbAttackTime.ValueTextBox.Text = "45";
            this.trbAttackTime.ValueTraceBar.BackHoverImage = null;
            this.trbAttackTime.ValueTraceBar.BackNormalImage = null;
            this.trbAttackTime.ValueTraceBar.BackPressedImage = null;
            this.trbAttackTime.ValueTraceBar.LargeChange = 1;
            this.trbAttackTime.ValueTraceBar.Location = new System.Drawing.Point(18, 35);
            this.trbAttackTime.ValueTraceBar.Maximum = 2895;
            this.trbAttackTime.ValueTraceBar.Minimum = 1;
            this.trbAttackTime.ValueTraceBar.Name = "traceValue";
            this.trbAttackTime.ValueTraceBar.Size = new System.Drawing.Size(192, 24);
            this.trbAttackTime.ValueTraceBar.TabIndex = 0;
            this.trbAttackTime.ValueTraceBar.Value = 45;
            this.trbAttackTime.ValueTraceBar.XTheme = null;
            // 
            // trbThreshold
            // 
            this.trbThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trbThreshold.Location = new System.Drawing.Point(401, 151);
            this.trbThreshold.Name = "trbThreshold";
            this.trbThreshold.Size = new System.Drawing.Size(218, 69);
            this.trbThreshold.TabIndex = 2;
            this.trbThreshold.ValueLabel.AutoSize = true;
            this.trbThreshold.ValueLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbThreshold.ValueLabel.ForeColor = System.Drawing.Color.White;
            this.trbThreshold.ValueLabel.Location = new System.Drawing.Point(18, 10);
            this.trbThreshold.ValueLabel.Name = "labelValue";
            this.trbThreshold.ValueLabel.Size = new System.Drawing.Size(102, 20);
            this.trbThreshold.ValueLabel.TabIndex = 2;
            this.trbThreshold.ValueLabel.Text = "启控电平(dBu)";
            this.trbThreshold.ValueRatio = 10D;
            this.trbThreshold.ValueSB = 1;
            this.trbThreshold.ValueTextBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbThreshold.ValueTextBox.Location = new System.Drawing.Point(114, 7);
            this.trbThreshold.ValueTextBox.Name = "textValue";
            this.trbThreshold.ValueTextBox.Size = new System.Drawing.Size(88, 26);
            this.trbThreshold.ValueTextBox.TabIndex = 1;
            this.trbThreshold.ValueTextBox.Text = "24";
            this.trbThreshold.ValueTraceBar.BackHoverImage = null;
            this.trbThreshold.ValueTraceBar.BackNormalImage = null;
            this.trbThreshold.ValueTraceBar.BackPressedImage = null;
            this.trbThreshold.ValueTraceBar.LargeChange = 1;
            this.trbThreshold.ValueTraceBar.Location = new System.Drawing.Point(18, 35);
            this.trbThreshold.ValueTraceBar.Maximum = 240;
            this.trbThreshold.ValueTraceBar.Minimum = -900;
            this.trbThreshold.ValueTraceBar.Name = "traceValue";
            this.trbThreshold.ValueTraceBar.Size = new System.Drawing.Size(192, 24);
            this.trbThreshold.ValueTraceBar.TabIndex = 0;
            this.trbThreshold.ValueTraceBar.Value = 240;
            this.trbThreshold.ValueTraceBar.XTheme = null;
            // 
            // trbKnee
            // 
            this.trbKnee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trbKnee.Location = new System.Drawing.Point(401, 78);
            this.trbKnee.Name = "trbKnee";
            this.trbKnee.Size = new System.Drawing.Size(218, 69);
            this.trbKnee.TabIndex = 2;
            this.trbKnee.ValueLabel.AutoSize = true;
            this.trbKnee.ValueLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbKnee.ValueLabel.ForeColor = System.Drawing.Color.White;
            this.trbKnee.ValueLabel.Location = new System.Drawing.Point(18, 10);
            this.trbKnee.ValueLabel.Name = "labelValue";
            this.trbKnee.ValueLabel.Size = new System.Drawing.Size(51, 20);
            this.trbKnee.ValueLabel.TabIndex = 2;
            this.trbKnee.ValueLabel.Text = "软拐点";
            this.trbKnee.ValueRatio = 1D;
            this.trbKnee.ValueSB = 1;
            this.trbKnee.ValueTextBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.trbKnee.ValueTextBox.Location = new System.Drawing.Point(114, 7);
            this.trbKnee.ValueTextBox.Name = "textValue";
            this.trbKnee.ValueTextBox.Size = new System.Drawing.Size(88, 26);
            this.trbKnee.ValueTextBox.TabIndex = 1;
            this.trbKnee.ValueTraceBar.BackHoverImage = null;
            this.trbKnee.ValueTraceBar.BackNormalImage = null;
            this.trbKnee.ValueTraceBar.BackPressedImage = null;
            this.trbKnee.ValueTraceBar.LargeChange = 1;
            this.trbKnee.ValueTraceBar.Location = new System.Drawing.Point(18, 35);
            this.trbKnee.ValueTraceBar.Maximum = 30;
            this.trbKnee.ValueTraceBar.Name = "traceValue";
            this.trbKnee.ValueTraceBar.Size = new System.Drawing.Size(192, 24);
            this.trbKnee.ValueTraceBar.TabIndex = 0;
            this.trbKnee.ValueTraceBar.XTheme = null;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chart1.BackSecondaryColor = System.Drawing.Color.Transparent;
            this.chart1.BorderlineColor = System.Drawing.Color.DimGray;
            this.chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart1.BorderlineWidth = 0;
            this.chart1.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.Interval = 15D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            chartArea1.AxisX.LineWidth = 2;
            chartArea1.AxisX.Maximum = 24D;
            chartArea1.AxisX.Minimum = -90D;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.Interval = 114D;
            chartArea1.AxisX2.Crossing = double.MaxValue;
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Interval = 15D;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            chartArea1.AxisY.LineWidth = 2;
            chartArea1.AxisY.Maximum = 24D;
            chartArea1.AxisY.Minimum = -90D;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.Interval = 114D;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            chartArea1.AxisY2.Crossing = double.MaxValue;
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.AxisY2.Maximum = 24D;
            chartArea1.AxisY2.Minimum = -90D;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 90F;
            chartArea1.InnerPlotPosition.Width = 90F;
            chartArea1.InnerPlotPosition.X = 10F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 88F;
            chartArea1.Position.Width = 88F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 7F;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(6, 35);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.ForestGreen;
            series1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            series1.Name = "Series1";
            dataPoint1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.None;
            dataPoint2.MarkerBorderColor = System.Drawing.Color.RoyalBlue;
            dataPoint2.MarkerBorderWidth = 3;
            dataPoint2.MarkerColor = System.Drawing.Color.DarkTurquoise;
            dataPoint2.MarkerSize = 10;
            dataPoint2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint3.MarkerBorderColor = System.Drawing.Color.RoyalBlue;
            dataPoint3.MarkerBorderWidth = 3;
            dataPoint3.MarkerColor = System.Drawing.Color.DarkTurquoise;
            dataPoint3.MarkerSize = 10;
            dataPoint3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.ShadowColor = System.Drawing.Color.Silver;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(391, 404);
            this.chart1.TabIndex = 5;
            this.chart1.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            title1.ForeColor = System.Drawing.Color.White;
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 3.326613F;
            title1.Position.Width = 94F;
            title1.Position.X = 4F;
            title1.Position.Y = 2F;
            title1.Text = "输出";
            title2.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            title2.ForeColor = System.Drawing.Color.White;
            title2.Name = "Title2";
            title2.Position.Auto = false;
            title2.Position.Height = 3.326613F;
            title2.Position.Width = 94F;
            title2.Position.X = 2F;
            title2.Position.Y = 93F;
            title2.Text = "输入";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDown);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            this.chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(354, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "C";
            this.label1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.BtnComp);
            this.panel1.Location = new System.Drawing.Point(401, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 39);
            this.panel1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(19, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 15;
            this.label2.Text = "噪声门";
            this.label2.Visible = false;
            // 
            // COMPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 498);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.trbReleaseTime);
            this.Controls.Add(this.trbRatio);
            this.Controls.Add(this.trbAttackTime);
            this.Controls.Add(this.trbThreshold);
            this.Controls.Add(this.trbKnee);
            this.Name = "COMPForm";
            this.Text = "COMPForm";
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.trbKnee, 0);
            this.Controls.SetChildIndex(this.trbThreshold, 0);
            this.Controls.SetChildIndex(this.trbAttackTime, 0);
            this.Controls.SetChildIndex(this.trbRatio, 0);
            this.Controls.SetChildIndex(this.trbReleaseTime, 0);
            this.Controls.SetChildIndex(this.chart1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AudioControl.TraceBarText trbKnee;
        private AudioControl.TraceBarText trbThreshold;
        private AudioControl.TraceBarText trbAttackTime;
        private AudioControl.TraceBarText trbRatio;
        private AudioControl.TraceBarText trbReleaseTime;
        private System.Windows.Forms.Button BtnComp;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
    }
}
