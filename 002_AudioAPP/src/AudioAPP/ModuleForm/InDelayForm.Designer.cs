namespace AudioAPP.ModuleForm
{
    public partial class InDelayForm : AudioAPP.ModuleForm.ModuleBaseFrm
    {
        private System.Windows.Forms.Button btnName1;
        private System.Windows.Forms.Button BtnPower1;
        private System.Windows.Forms.Button BtnPowerAll;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button BtnClearAll;
        private System.Windows.Forms.Button btnName2;
        private System.Windows.Forms.Button BtnPower2;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btnName3;
        private System.Windows.Forms.Button BtnPower3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button btnName4;
        private System.Windows.Forms.Button BtnPower4;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button btnName5;
        private System.Windows.Forms.Button btnName6;
        private System.Windows.Forms.Button btnName7;
        private System.Windows.Forms.Button btnName8;
        private System.Windows.Forms.Button BtnPower5;
        private System.Windows.Forms.Button BtnPower6;
        private System.Windows.Forms.Button BtnPower7;
        private System.Windows.Forms.Button BtnPower8;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private AudioControl.TraceBarText traceBarText8;
        private AudioControl.TraceBarText traceBarText7;
        private AudioControl.TraceBarText traceBarText6;
        private AudioControl.TraceBarText traceBarText5;
        private AudioControl.TraceBarText traceBarText4;
        private AudioControl.TraceBarText traceBarText3;
        private AudioControl.TraceBarText traceBarText2;
        private AudioControl.TraceBarText traceBarText1;
        private System.Windows.Forms.Panel BtnPnl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnName1 = new System.Windows.Forms.Button();
            this.BtnPower1 = new System.Windows.Forms.Button();
            this.BtnPowerAll = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.BtnClearAll = new System.Windows.Forms.Button();
            this.btnName2 = new System.Windows.Forms.Button();
            this.BtnPower2 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnName3 = new System.Windows.Forms.Button();
            this.BtnPower3 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.btnName4 = new System.Windows.Forms.Button();
            this.BtnPower4 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.btnName5 = new System.Windows.Forms.Button();
            this.btnName6 = new System.Windows.Forms.Button();
            this.btnName7 = new System.Windows.Forms.Button();
            this.btnName8 = new System.Windows.Forms.Button();
            this.BtnPower5 = new System.Windows.Forms.Button();
            this.BtnPower6 = new System.Windows.Forms.Button();
            this.BtnPower7 = new System.Windows.Forms.Button();
            this.BtnPower8 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.traceBarText8 = new AudioControl.TraceBarText();
            this.traceBarText7 = new AudioControl.TraceBarText();
            this.traceBarText6 = new AudioControl.TraceBarText();
            this.traceBarText5 = new AudioControl.TraceBarText();
            this.traceBarText4 = new AudioControl.TraceBarText();
            this.traceBarText3 = new AudioControl.TraceBarText();
            this.traceBarText2 = new AudioControl.TraceBarText();
            this.traceBarText1 = new AudioControl.TraceBarText();
            this.BtnPnl = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Size = new System.Drawing.Size(470, 23);
            this.lblTitle.Text = "延时";
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(476, 1);
            // 
            // btnName1
            // 
            this.btnName1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName1.FlatAppearance.BorderSize = 0;
            this.btnName1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName1.Location = new System.Drawing.Point(10, 82);
            this.btnName1.Name = "btnName1";
            this.btnName1.Size = new System.Drawing.Size(92, 33);
            this.btnName1.TabIndex = 3;
            this.btnName1.Tag = "0";
            this.btnName1.Text = "button1";
            this.btnName1.UseVisualStyleBackColor = true;
            this.btnName1.Visible = false;
            // 
            // BtnPower1
            // 
            this.BtnPower1.BackColor = System.Drawing.Color.Red;
            this.BtnPower1.FlatAppearance.BorderSize = 0;
            this.BtnPower1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower1.Location = new System.Drawing.Point(364, 84);
            this.BtnPower1.Name = "BtnPower1";
            this.BtnPower1.Size = new System.Drawing.Size(58, 25);
            this.BtnPower1.TabIndex = 4;
            this.BtnPower1.Tag = "0";
            this.BtnPower1.Text = "OFF";
            this.BtnPower1.UseCompatibleTextRendering = true;
            this.BtnPower1.UseVisualStyleBackColor = false;
            this.BtnPower1.Visible = false;
            this.BtnPower1.Click += new System.EventHandler(this.button2_Click);
            // 
            // BtnPowerAll
            // 
            this.BtnPowerAll.BackColor = System.Drawing.Color.Red;
            this.BtnPowerAll.FlatAppearance.BorderSize = 0;
            this.BtnPowerAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPowerAll.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPowerAll.Location = new System.Drawing.Point(364, 42);
            this.BtnPowerAll.Name = "BtnPowerAll";
            this.BtnPowerAll.Size = new System.Drawing.Size(58, 25);
            this.BtnPowerAll.TabIndex = 4;
            this.BtnPowerAll.Tag = "100";
            this.BtnPowerAll.Text = "OFF";
            this.BtnPowerAll.UseCompatibleTextRendering = true;
            this.BtnPowerAll.UseVisualStyleBackColor = false;
            this.BtnPowerAll.Click += new System.EventHandler(this.BtnPowerAll_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Black;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(428, 84);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(58, 25);
            this.button4.TabIndex = 4;
            this.button4.Tag = "0";
            this.button4.Text = "重置";
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // BtnClearAll
            // 
            this.BtnClearAll.BackColor = System.Drawing.Color.Black;
            this.BtnClearAll.FlatAppearance.BorderSize = 0;
            this.BtnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClearAll.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnClearAll.Location = new System.Drawing.Point(428, 42);
            this.BtnClearAll.Name = "BtnClearAll";
            this.BtnClearAll.Size = new System.Drawing.Size(58, 25);
            this.BtnClearAll.TabIndex = 4;
            this.BtnClearAll.Tag = "101";
            this.BtnClearAll.Text = "重置";
            this.BtnClearAll.UseCompatibleTextRendering = true;
            this.BtnClearAll.UseVisualStyleBackColor = false;
            this.BtnClearAll.Click += new System.EventHandler(this.BtnClearAll_Click);
            // 
            // btnName2
            // 
            this.btnName2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName2.FlatAppearance.BorderSize = 0;
            this.btnName2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName2.Location = new System.Drawing.Point(10, 126);
            this.btnName2.Name = "btnName2";
            this.btnName2.Size = new System.Drawing.Size(92, 33);
            this.btnName2.TabIndex = 3;
            this.btnName2.Tag = "1";
            this.btnName2.Text = "button1";
            this.btnName2.UseVisualStyleBackColor = true;
            this.btnName2.Visible = false;
            // 
            // BtnPower2
            // 
            this.BtnPower2.BackColor = System.Drawing.Color.Red;
            this.BtnPower2.FlatAppearance.BorderSize = 0;
            this.BtnPower2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower2.Location = new System.Drawing.Point(364, 128);
            this.BtnPower2.Name = "BtnPower2";
            this.BtnPower2.Size = new System.Drawing.Size(58, 25);
            this.BtnPower2.TabIndex = 4;
            this.BtnPower2.Tag = "1";
            this.BtnPower2.Text = "OFF";
            this.BtnPower2.UseCompatibleTextRendering = true;
            this.BtnPower2.UseVisualStyleBackColor = false;
            this.BtnPower2.Visible = false;
            this.BtnPower2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Black;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button8.Location = new System.Drawing.Point(428, 128);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(58, 25);
            this.button8.TabIndex = 4;
            this.button8.Tag = "1";
            this.button8.Text = "重置";
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnName3
            // 
            this.btnName3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName3.FlatAppearance.BorderSize = 0;
            this.btnName3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName3.Location = new System.Drawing.Point(10, 168);
            this.btnName3.Name = "btnName3";
            this.btnName3.Size = new System.Drawing.Size(92, 33);
            this.btnName3.TabIndex = 3;
            this.btnName3.Tag = "2";
            this.btnName3.Text = "button1";
            this.btnName3.UseVisualStyleBackColor = true;
            this.btnName3.Visible = false;
            // 
            // BtnPower3
            // 
            this.BtnPower3.BackColor = System.Drawing.Color.Red;
            this.BtnPower3.FlatAppearance.BorderSize = 0;
            this.BtnPower3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower3.Location = new System.Drawing.Point(364, 170);
            this.BtnPower3.Name = "BtnPower3";
            this.BtnPower3.Size = new System.Drawing.Size(58, 25);
            this.BtnPower3.TabIndex = 4;
            this.BtnPower3.Tag = "2";
            this.BtnPower3.Text = "OFF";
            this.BtnPower3.UseCompatibleTextRendering = true;
            this.BtnPower3.UseVisualStyleBackColor = false;
            this.BtnPower3.Visible = false;
            this.BtnPower3.Click += new System.EventHandler(this.button2_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Black;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button11.Location = new System.Drawing.Point(428, 170);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(58, 25);
            this.button11.TabIndex = 4;
            this.button11.Tag = "2";
            this.button11.Text = "重置";
            this.button11.UseCompatibleTextRendering = true;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Visible = false;
            this.button11.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnName4
            // 
            this.btnName4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName4.FlatAppearance.BorderSize = 0;
            this.btnName4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName4.Location = new System.Drawing.Point(10, 212);
            this.btnName4.Name = "btnName4";
            this.btnName4.Size = new System.Drawing.Size(92, 33);
            this.btnName4.TabIndex = 3;
            this.btnName4.Tag = "3";
            this.btnName4.Text = "button1";
            this.btnName4.UseVisualStyleBackColor = true;
            this.btnName4.Visible = false;
            // 
            // BtnPower4
            // 
            this.BtnPower4.BackColor = System.Drawing.Color.Red;
            this.BtnPower4.FlatAppearance.BorderSize = 0;
            this.BtnPower4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower4.Location = new System.Drawing.Point(364, 214);
            this.BtnPower4.Name = "BtnPower4";
            this.BtnPower4.Size = new System.Drawing.Size(58, 25);
            this.BtnPower4.TabIndex = 4;
            this.BtnPower4.Tag = "3";
            this.BtnPower4.Text = "OFF";
            this.BtnPower4.UseCompatibleTextRendering = true;
            this.BtnPower4.UseVisualStyleBackColor = false;
            this.BtnPower4.Visible = false;
            this.BtnPower4.Click += new System.EventHandler(this.button2_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Black;
            this.button14.FlatAppearance.BorderSize = 0;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button14.Location = new System.Drawing.Point(428, 214);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(58, 25);
            this.button14.TabIndex = 4;
            this.button14.Tag = "3";
            this.button14.Text = "重置";
            this.button14.UseCompatibleTextRendering = true;
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Visible = false;
            this.button14.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnName5
            // 
            this.btnName5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName5.FlatAppearance.BorderSize = 0;
            this.btnName5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName5.Location = new System.Drawing.Point(10, 254);
            this.btnName5.Name = "btnName5";
            this.btnName5.Size = new System.Drawing.Size(92, 33);
            this.btnName5.TabIndex = 3;
            this.btnName5.Tag = "4";
            this.btnName5.Text = "button1";
            this.btnName5.UseVisualStyleBackColor = true;
            this.btnName5.Visible = false;
            // 
            // btnName6
            // 
            this.btnName6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName6.FlatAppearance.BorderSize = 0;
            this.btnName6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName6.Location = new System.Drawing.Point(10, 298);
            this.btnName6.Name = "btnName6";
            this.btnName6.Size = new System.Drawing.Size(92, 33);
            this.btnName6.TabIndex = 3;
            this.btnName6.Tag = "5";
            this.btnName6.Text = "button1";
            this.btnName6.UseVisualStyleBackColor = true;
            this.btnName6.Visible = false;
            // 
            // btnName7
            // 
            this.btnName7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName7.FlatAppearance.BorderSize = 0;
            this.btnName7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName7.Location = new System.Drawing.Point(10, 341);
            this.btnName7.Name = "btnName7";
            this.btnName7.Size = new System.Drawing.Size(92, 33);
            this.btnName7.TabIndex = 3;
            this.btnName7.Tag = "6";
            this.btnName7.Text = "button1";
            this.btnName7.UseVisualStyleBackColor = true;
            this.btnName7.Visible = false;
            // 
            // btnName8
            // 
            this.btnName8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnName8.FlatAppearance.BorderSize = 0;
            this.btnName8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnName8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnName8.Location = new System.Drawing.Point(10, 383);
            this.btnName8.Name = "btnName8";
            this.btnName8.Size = new System.Drawing.Size(92, 33);
            this.btnName8.TabIndex = 3;
            this.btnName8.Tag = "7";
            this.btnName8.Text = "button1";
            this.btnName8.UseVisualStyleBackColor = true;
            this.btnName8.Visible = false;
            // 
            // BtnPower5
            // 
            this.BtnPower5.BackColor = System.Drawing.Color.Red;
            this.BtnPower5.FlatAppearance.BorderSize = 0;
            this.BtnPower5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower5.Location = new System.Drawing.Point(364, 256);
            this.BtnPower5.Name = "BtnPower5";
            this.BtnPower5.Size = new System.Drawing.Size(58, 25);
            this.BtnPower5.TabIndex = 4;
            this.BtnPower5.Tag = "4";
            this.BtnPower5.Text = "OFF";
            this.BtnPower5.UseCompatibleTextRendering = true;
            this.BtnPower5.UseVisualStyleBackColor = false;
            this.BtnPower5.Visible = false;
            this.BtnPower5.Click += new System.EventHandler(this.button2_Click);
            // 
            // BtnPower6
            // 
            this.BtnPower6.BackColor = System.Drawing.Color.Red;
            this.BtnPower6.FlatAppearance.BorderSize = 0;
            this.BtnPower6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower6.Location = new System.Drawing.Point(364, 300);
            this.BtnPower6.Name = "BtnPower6";
            this.BtnPower6.Size = new System.Drawing.Size(58, 25);
            this.BtnPower6.TabIndex = 4;
            this.BtnPower6.Tag = "5";
            this.BtnPower6.Text = "OFF";
            this.BtnPower6.UseCompatibleTextRendering = true;
            this.BtnPower6.UseVisualStyleBackColor = false;
            this.BtnPower6.Visible = false;
            this.BtnPower6.Click += new System.EventHandler(this.button2_Click);
            // 
            // BtnPower7
            // 
            this.BtnPower7.BackColor = System.Drawing.Color.Red;
            this.BtnPower7.FlatAppearance.BorderSize = 0;
            this.BtnPower7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower7.Location = new System.Drawing.Point(365, 343);
            this.BtnPower7.Name = "BtnPower7";
            this.BtnPower7.Size = new System.Drawing.Size(58, 25);
            this.BtnPower7.TabIndex = 4;
            this.BtnPower7.Tag = "6";
            this.BtnPower7.Text = "OFF";
            this.BtnPower7.UseCompatibleTextRendering = true;
            this.BtnPower7.UseVisualStyleBackColor = false;
            this.BtnPower7.Visible = false;
            this.BtnPower7.Click += new System.EventHandler(this.button2_Click);
            // 
            // BtnPower8
            // 
            this.BtnPower8.BackColor = System.Drawing.Color.Red;
            this.BtnPower8.FlatAppearance.BorderSize = 0;
            this.BtnPower8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPower8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BtnPower8.Location = new System.Drawing.Point(364, 385);
            this.BtnPower8.Name = "BtnPower8";
            this.BtnPower8.Size = new System.Drawing.Size(58, 25);
            this.BtnPower8.TabIndex = 4;
            this.BtnPower8.Tag = "7";
            this.BtnPower8.Text = "OFF";
            this.BtnPower8.UseVisualStyleBackColor = false;
            this.BtnPower8.Visible = false;
            this.BtnPower8.Click += new System.EventHandler(this.button2_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Black;
            this.button23.FlatAppearance.BorderSize = 0;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button23.Location = new System.Drawing.Point(428, 256);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(58, 25);
            this.button23.TabIndex = 4;
            this.button23.Tag = "4";
            this.button23.Text = "重置";
            this.button23.UseCompatibleTextRendering = true;
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Visible = false;
            this.button23.Click += new System.EventHandler(this.button4_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.Black;
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button24.Location = new System.Drawing.Point(428, 300);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(58, 25);
            this.button24.TabIndex = 4;
            this.button24.Tag = "5";
            this.button24.Text = "重置";
            this.button24.UseCompatibleTextRendering = true;
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Visible = false;
            this.button24.Click += new System.EventHandler(this.button4_Click);
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.Black;
            this.button25.FlatAppearance.BorderSize = 0;
            this.button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button25.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button25.Location = new System.Drawing.Point(428, 343);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(58, 25);
            this.button25.TabIndex = 4;
            this.button25.Tag = "6";
            this.button25.Text = "重置";
            this.button25.UseCompatibleTextRendering = true;
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Visible = false;
            this.button25.Click += new System.EventHandler(this.button4_Click);
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.Black;
            this.button26.FlatAppearance.BorderSize = 0;
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button26.Location = new System.Drawing.Point(428, 385);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(58, 25);
            this.button26.TabIndex = 4;
            this.button26.Tag = "7";
            this.button26.Text = "重置";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Visible = false;
            this.button26.Click += new System.EventHandler(this.button4_Click);
            // 
            // traceBarText8
            // 
            this.traceBarText8.Location = new System.Drawing.Point(99, 383);
            this.traceBarText8.Name = "traceBarText8";
            this.traceBarText8.Size = new System.Drawing.Size(256, 29);
            this.traceBarText8.TabIndex = 8;
            this.traceBarText8.Tag = "7";
            // 
            // traceBarText8.ValueLabel
            // 
            this.traceBarText8.ValueLabel.AutoSize = true;
            this.traceBarText8.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText8.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText8.ValueLabel.Name = "labelValue";
            this.traceBarText8.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText8.ValueLabel.TabIndex = 2;
            this.traceBarText8.ValueLabel.Text = "ms";
            this.traceBarText8.ValueRatio = 48D;
            this.traceBarText8.ValueSB = 2;
            // 
            // traceBarText8.ValueTextBox
            // 
            this.traceBarText8.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText8.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText8.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText8.ValueTextBox.Name = "textValue";
            this.traceBarText8.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText8.ValueTextBox.TabIndex = 1;
            this.traceBarText8.ValueTextBox.Text = "0.00";
            this.traceBarText8.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText8.ValueTraceBar
            // 
            this.traceBarText8.ValueTraceBar.BackHoverImage = null;
            this.traceBarText8.ValueTraceBar.BackNormalImage = null;
            this.traceBarText8.ValueTraceBar.BackPressedImage = null;
            this.traceBarText8.ValueTraceBar.LargeChange = 1;
            this.traceBarText8.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText8.ValueTraceBar.Maximum = 48000;
            this.traceBarText8.ValueTraceBar.Name = "traceValue";
            this.traceBarText8.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText8.ValueTraceBar.TabIndex = 0;
            this.traceBarText8.ValueTraceBar.XTheme = null;
            this.traceBarText8.Visible = false;
            // 
            // traceBarText7
            // 
            this.traceBarText7.Location = new System.Drawing.Point(99, 341);
            this.traceBarText7.Name = "traceBarText7";
            this.traceBarText7.Size = new System.Drawing.Size(256, 29);
            this.traceBarText7.TabIndex = 8;
            this.traceBarText7.Tag = "6";
            // 
            // traceBarText7.ValueLabel
            // 
            this.traceBarText7.ValueLabel.AutoSize = true;
            this.traceBarText7.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText7.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText7.ValueLabel.Name = "labelValue";
            this.traceBarText7.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText7.ValueLabel.TabIndex = 2;
            this.traceBarText7.ValueLabel.Text = "ms";
            this.traceBarText7.ValueRatio = 48D;
            this.traceBarText7.ValueSB = 2;
            // 
            // traceBarText7.ValueTextBox
            // 
            this.traceBarText7.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText7.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText7.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText7.ValueTextBox.Name = "textValue";
            this.traceBarText7.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText7.ValueTextBox.TabIndex = 1;
            this.traceBarText7.ValueTextBox.Text = "0.00";
            this.traceBarText7.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText7.ValueTraceBar
            // 
            this.traceBarText7.ValueTraceBar.BackHoverImage = null;
            this.traceBarText7.ValueTraceBar.BackNormalImage = null;
            this.traceBarText7.ValueTraceBar.BackPressedImage = null;
            this.traceBarText7.ValueTraceBar.LargeChange = 1;
            this.traceBarText7.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText7.ValueTraceBar.Maximum = 48000;
            this.traceBarText7.ValueTraceBar.Name = "traceValue";
            this.traceBarText7.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText7.ValueTraceBar.TabIndex = 0;
            this.traceBarText7.ValueTraceBar.XTheme = null;
            this.traceBarText7.Visible = false;
            // 
            // traceBarText6
            // 
            this.traceBarText6.Location = new System.Drawing.Point(99, 298);
            this.traceBarText6.Name = "traceBarText6";
            this.traceBarText6.Size = new System.Drawing.Size(256, 29);
            this.traceBarText6.TabIndex = 8;
            this.traceBarText6.Tag = "5";
            // 
            // traceBarText6.ValueLabel
            // 
            this.traceBarText6.ValueLabel.AutoSize = true;
            this.traceBarText6.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText6.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText6.ValueLabel.Name = "labelValue";
            this.traceBarText6.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText6.ValueLabel.TabIndex = 2;
            this.traceBarText6.ValueLabel.Text = "ms";
            this.traceBarText6.ValueRatio = 48D;
            this.traceBarText6.ValueSB = 2;
            // 
            // traceBarText6.ValueTextBox
            // 
            this.traceBarText6.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText6.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText6.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText6.ValueTextBox.Name = "textValue";
            this.traceBarText6.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText6.ValueTextBox.TabIndex = 1;
            this.traceBarText6.ValueTextBox.Text = "0.00";
            this.traceBarText6.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText6.ValueTraceBar
            // 
            this.traceBarText6.ValueTraceBar.BackHoverImage = null;
            this.traceBarText6.ValueTraceBar.BackNormalImage = null;
            this.traceBarText6.ValueTraceBar.BackPressedImage = null;
            this.traceBarText6.ValueTraceBar.LargeChange = 1;
            this.traceBarText6.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText6.ValueTraceBar.Maximum = 48000;
            this.traceBarText6.ValueTraceBar.Name = "traceValue";
            this.traceBarText6.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText6.ValueTraceBar.TabIndex = 0;
            this.traceBarText6.ValueTraceBar.XTheme = null;
            this.traceBarText6.Visible = false;
            // 
            // traceBarText5
            // 
            this.traceBarText5.Location = new System.Drawing.Point(99, 254);
            this.traceBarText5.Name = "traceBarText5";
            this.traceBarText5.Size = new System.Drawing.Size(256, 29);
            this.traceBarText5.TabIndex = 8;
            this.traceBarText5.Tag = "4";
            // 
            // traceBarText5.ValueLabel
            // 
            this.traceBarText5.ValueLabel.AutoSize = true;
            this.traceBarText5.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText5.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText5.ValueLabel.Name = "labelValue";
            this.traceBarText5.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText5.ValueLabel.TabIndex = 2;
            this.traceBarText5.ValueLabel.Text = "ms";
            this.traceBarText5.ValueRatio = 48D;
            this.traceBarText5.ValueSB = 2;
            // 
            // traceBarText5.ValueTextBox
            // 
            this.traceBarText5.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText5.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText5.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText5.ValueTextBox.Name = "textValue";
            this.traceBarText5.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText5.ValueTextBox.TabIndex = 1;
            this.traceBarText5.ValueTextBox.Text = "0.00";
            this.traceBarText5.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText5.ValueTraceBar
            // 
            this.traceBarText5.ValueTraceBar.BackHoverImage = null;
            this.traceBarText5.ValueTraceBar.BackNormalImage = null;
            this.traceBarText5.ValueTraceBar.BackPressedImage = null;
            this.traceBarText5.ValueTraceBar.LargeChange = 1;
            this.traceBarText5.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText5.ValueTraceBar.Maximum = 48000;
            this.traceBarText5.ValueTraceBar.Name = "traceValue";
            this.traceBarText5.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText5.ValueTraceBar.TabIndex = 0;
            this.traceBarText5.ValueTraceBar.XTheme = null;
            this.traceBarText5.Visible = false;
            // 
            // traceBarText4
            // 
            this.traceBarText4.Location = new System.Drawing.Point(99, 212);
            this.traceBarText4.Name = "traceBarText4";
            this.traceBarText4.Size = new System.Drawing.Size(256, 29);
            this.traceBarText4.TabIndex = 8;
            this.traceBarText4.Tag = "3";
            // 
            // traceBarText4.ValueLabel
            // 
            this.traceBarText4.ValueLabel.AutoSize = true;
            this.traceBarText4.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText4.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText4.ValueLabel.Name = "labelValue";
            this.traceBarText4.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText4.ValueLabel.TabIndex = 2;
            this.traceBarText4.ValueLabel.Text = "ms";
            this.traceBarText4.ValueRatio = 48D;
            this.traceBarText4.ValueSB = 2;
            // 
            // traceBarText4.ValueTextBox
            // 
            this.traceBarText4.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText4.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText4.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText4.ValueTextBox.Name = "textValue";
            this.traceBarText4.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText4.ValueTextBox.TabIndex = 1;
            this.traceBarText4.ValueTextBox.Text = "0.00";
            this.traceBarText4.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText4.ValueTraceBar
            // 
            this.traceBarText4.ValueTraceBar.BackHoverImage = null;
            this.traceBarText4.ValueTraceBar.BackNormalImage = null;
            this.traceBarText4.ValueTraceBar.BackPressedImage = null;
            this.traceBarText4.ValueTraceBar.LargeChange = 1;
            this.traceBarText4.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText4.ValueTraceBar.Maximum = 48000;
            this.traceBarText4.ValueTraceBar.Name = "traceValue";
            this.traceBarText4.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText4.ValueTraceBar.TabIndex = 0;
            this.traceBarText4.ValueTraceBar.XTheme = null;
            this.traceBarText4.Visible = false;
            // 
            // traceBarText3
            // 
            this.traceBarText3.Location = new System.Drawing.Point(99, 168);
            this.traceBarText3.Name = "traceBarText3";
            this.traceBarText3.Size = new System.Drawing.Size(256, 29);
            this.traceBarText3.TabIndex = 8;
            this.traceBarText3.Tag = "2";
            // 
            // traceBarText3.ValueLabel
            // 
            this.traceBarText3.ValueLabel.AutoSize = true;
            this.traceBarText3.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText3.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText3.ValueLabel.Name = "labelValue";
            this.traceBarText3.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText3.ValueLabel.TabIndex = 2;
            this.traceBarText3.ValueLabel.Text = "ms";
            this.traceBarText3.ValueRatio = 48D;
            this.traceBarText3.ValueSB = 2;
            // 
            // traceBarText3.ValueTextBox
            // 
            this.traceBarText3.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText3.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText3.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText3.ValueTextBox.Name = "textValue";
            this.traceBarText3.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText3.ValueTextBox.TabIndex = 1;
            this.traceBarText3.ValueTextBox.Text = "0.00";
            this.traceBarText3.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText3.ValueTraceBar
            // 
            this.traceBarText3.ValueTraceBar.BackHoverImage = null;
            this.traceBarText3.ValueTraceBar.BackNormalImage = null;
            this.traceBarText3.ValueTraceBar.BackPressedImage = null;
            this.traceBarText3.ValueTraceBar.LargeChange = 1;
            this.traceBarText3.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText3.ValueTraceBar.Maximum = 48000;
            this.traceBarText3.ValueTraceBar.Name = "traceValue";
            this.traceBarText3.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText3.ValueTraceBar.TabIndex = 0;
            this.traceBarText3.ValueTraceBar.XTheme = null;
            this.traceBarText3.Visible = false;
            // 
            // traceBarText2
            // 
            this.traceBarText2.Location = new System.Drawing.Point(99, 126);
            this.traceBarText2.Name = "traceBarText2";
            this.traceBarText2.Size = new System.Drawing.Size(256, 29);
            this.traceBarText2.TabIndex = 8;
            this.traceBarText2.Tag = "1";
            // 
            // traceBarText2.ValueLabel
            // 
            this.traceBarText2.ValueLabel.AutoSize = true;
            this.traceBarText2.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText2.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText2.ValueLabel.Name = "labelValue";
            this.traceBarText2.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText2.ValueLabel.TabIndex = 2;
            this.traceBarText2.ValueLabel.Text = "ms";
            this.traceBarText2.ValueRatio = 48D;
            this.traceBarText2.ValueSB = 2;
            // 
            // traceBarText2.ValueTextBox
            // 
            this.traceBarText2.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText2.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText2.ValueTextBox.Location = new System.Drawing.Point(174, 5);
            this.traceBarText2.ValueTextBox.Name = "textValue";
            this.traceBarText2.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText2.ValueTextBox.TabIndex = 1;
            this.traceBarText2.ValueTextBox.Text = "0.00";
            this.traceBarText2.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText2.ValueTraceBar
            // 
            this.traceBarText2.ValueTraceBar.BackHoverImage = null;
            this.traceBarText2.ValueTraceBar.BackNormalImage = null;
            this.traceBarText2.ValueTraceBar.BackPressedImage = null;
            this.traceBarText2.ValueTraceBar.LargeChange = 1;
            this.traceBarText2.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText2.ValueTraceBar.Maximum = 48000;
            this.traceBarText2.ValueTraceBar.Name = "traceValue";
            this.traceBarText2.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText2.ValueTraceBar.TabIndex = 0;
            this.traceBarText2.ValueTraceBar.XTheme = null;
            this.traceBarText2.Visible = false;
            // 
            // traceBarText1
            // 
            this.traceBarText1.Location = new System.Drawing.Point(99, 82);
            this.traceBarText1.Name = "traceBarText1";
            this.traceBarText1.Size = new System.Drawing.Size(256, 29);
            this.traceBarText1.TabIndex = 8;
            this.traceBarText1.Tag = "0";
            // 
            // traceBarText1.ValueLabel
            // 
            this.traceBarText1.ValueLabel.AutoSize = true;
            this.traceBarText1.ValueLabel.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText1.ValueLabel.Location = new System.Drawing.Point(230, 6);
            this.traceBarText1.ValueLabel.Name = "labelValue";
            this.traceBarText1.ValueLabel.Size = new System.Drawing.Size(21, 14);
            this.traceBarText1.ValueLabel.TabIndex = 2;
            this.traceBarText1.ValueLabel.Text = "ms";
            this.traceBarText1.ValueRatio = 48D;
            this.traceBarText1.ValueSB = 2;
            // 
            // traceBarText1.ValueTextBox
            // 
            this.traceBarText1.ValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.traceBarText1.ValueTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.traceBarText1.ValueTextBox.Location = new System.Drawing.Point(176, 5);
            this.traceBarText1.ValueTextBox.Name = "textValue";
            this.traceBarText1.ValueTextBox.Size = new System.Drawing.Size(50, 21);
            this.traceBarText1.ValueTextBox.TabIndex = 1;
            this.traceBarText1.ValueTextBox.Text = "0.00";
            this.traceBarText1.ValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // traceBarText1.ValueTraceBar
            // 
            this.traceBarText1.ValueTraceBar.BackHoverImage = null;
            this.traceBarText1.ValueTraceBar.BackNormalImage = null;
            this.traceBarText1.ValueTraceBar.BackPressedImage = null;
            this.traceBarText1.ValueTraceBar.LargeChange = 1;
            this.traceBarText1.ValueTraceBar.Location = new System.Drawing.Point(2, 7);
            this.traceBarText1.ValueTraceBar.Maximum = 48000;
            this.traceBarText1.ValueTraceBar.Name = "traceValue";
            this.traceBarText1.ValueTraceBar.Size = new System.Drawing.Size(160, 24);
            this.traceBarText1.ValueTraceBar.TabIndex = 0;
            this.traceBarText1.ValueTraceBar.XTheme = null;
            this.traceBarText1.Visible = false;
            // 
            // BtnPnl
            // 
            this.BtnPnl.Location = new System.Drawing.Point(187, 434);
            this.BtnPnl.Name = "BtnPnl";
            this.BtnPnl.Size = new System.Drawing.Size(138, 28);
            this.BtnPnl.TabIndex = 9;
            this.BtnPnl.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(6, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(488, 39);
            this.panel1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(6, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(488, 39);
            this.panel2.TabIndex = 11;
            this.panel2.Tag = "0";
            this.panel2.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(6, 121);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(488, 39);
            this.panel3.TabIndex = 12;
            this.panel3.Tag = "1";
            this.panel3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(6, 164);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(488, 39);
            this.panel4.TabIndex = 13;
            this.panel4.Tag = "2";
            this.panel4.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(6, 207);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(488, 39);
            this.panel5.TabIndex = 14;
            this.panel5.Tag = "3";
            this.panel5.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(6, 250);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(488, 39);
            this.panel6.TabIndex = 15;
            this.panel6.Tag = "4";
            this.panel6.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(6, 293);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(488, 39);
            this.panel7.TabIndex = 16;
            this.panel7.Tag = "5";
            this.panel7.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(6, 336);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(488, 39);
            this.panel8.TabIndex = 17;
            this.panel8.Tag = "6";
            this.panel8.Visible = false;
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(6, 379);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(488, 39);
            this.panel9.TabIndex = 18;
            this.panel9.Tag = "7";
            this.panel9.Visible = false;
            // 
            // InDelayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 498);
            this.Controls.Add(this.btnName8);
            this.Controls.Add(this.btnName4);
            this.Controls.Add(this.btnName7);
            this.Controls.Add(this.btnName3);
            this.Controls.Add(this.btnName6);
            this.Controls.Add(this.btnName2);
            this.Controls.Add(this.btnName5);
            this.Controls.Add(this.btnName1);
            this.Controls.Add(this.BtnPowerAll);
            this.Controls.Add(this.BtnPower1);
            this.Controls.Add(this.traceBarText8);
            this.Controls.Add(this.BtnPower5);
            this.Controls.Add(this.traceBarText7);
            this.Controls.Add(this.BtnPower2);
            this.Controls.Add(this.traceBarText6);
            this.Controls.Add(this.BtnPower6);
            this.Controls.Add(this.traceBarText5);
            this.Controls.Add(this.BtnPower3);
            this.Controls.Add(this.BtnPower7);
            this.Controls.Add(this.traceBarText4);
            this.Controls.Add(this.BtnPower4);
            this.Controls.Add(this.traceBarText3);
            this.Controls.Add(this.BtnPower8);
            this.Controls.Add(this.traceBarText2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.traceBarText1);
            this.Controls.Add(this.BtnClearAll);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.button26);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button24);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.BtnPnl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Name = "InDelayForm";
            this.Text = "DelayForm";
            this.Controls.SetChildIndex(this.panel9, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.BtnPnl, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.button11, 0);
            this.Controls.SetChildIndex(this.button25, 0);
            this.Controls.SetChildIndex(this.button24, 0);
            this.Controls.SetChildIndex(this.button14, 0);
            this.Controls.SetChildIndex(this.button8, 0);
            this.Controls.SetChildIndex(this.button26, 0);
            this.Controls.SetChildIndex(this.button23, 0);
            this.Controls.SetChildIndex(this.BtnClearAll, 0);
            this.Controls.SetChildIndex(this.traceBarText1, 0);
            this.Controls.SetChildIndex(this.button4, 0);
            this.Controls.SetChildIndex(this.traceBarText2, 0);
            this.Controls.SetChildIndex(this.BtnPower8, 0);
            this.Controls.SetChildIndex(this.traceBarText3, 0);
            this.Controls.SetChildIndex(this.BtnPower4, 0);
            this.Controls.SetChildIndex(this.traceBarText4, 0);
            this.Controls.SetChildIndex(this.BtnPower7, 0);
            this.Controls.SetChildIndex(this.BtnPower3, 0);
            this.Controls.SetChildIndex(this.traceBarText5, 0);
            this.Controls.SetChildIndex(this.BtnPower6, 0);
            this.Controls.SetChildIndex(this.traceBarText6, 0);
            this.Controls.SetChildIndex(this.BtnPower2, 0);
            this.Controls.SetChildIndex(this.traceBarText7, 0);
            this.Controls.SetChildIndex(this.BtnPower5, 0);
            this.Controls.SetChildIndex(this.traceBarText8, 0);
            this.Controls.SetChildIndex(this.BtnPower1, 0);
            this.Controls.SetChildIndex(this.BtnPowerAll, 0);
            this.Controls.SetChildIndex(this.btnName1, 0);
            this.Controls.SetChildIndex(this.btnName5, 0);
            this.Controls.SetChildIndex(this.btnName2, 0);
            this.Controls.SetChildIndex(this.btnName6, 0);
            this.Controls.SetChildIndex(this.btnName3, 0);
            this.Controls.SetChildIndex(this.btnName7, 0);
            this.Controls.SetChildIndex(this.btnName4, 0);
            this.Controls.SetChildIndex(this.btnName8, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
