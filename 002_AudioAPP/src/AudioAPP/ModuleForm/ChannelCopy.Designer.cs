namespace AudioAPP.ModuleForm
{
    partial class ChannelCopy
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbDest = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chbBox8 = new System.Windows.Forms.CheckBox();
            this.chbBox7 = new System.Windows.Forms.CheckBox();
            this.chbBox6 = new System.Windows.Forms.CheckBox();
            this.chbBox5 = new System.Windows.Forms.CheckBox();
            this.chbBox4 = new System.Windows.Forms.CheckBox();
            this.chbBox3 = new System.Windows.Forms.CheckBox();
            this.chbBox2 = new System.Windows.Forms.CheckBox();
            this.chbBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbOut = new System.Windows.Forms.RadioButton();
            this.rdbIn = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chbComp = new System.Windows.Forms.CheckBox();
            this.chbLPF = new System.Windows.Forms.CheckBox();
            this.chbHPF = new System.Windows.Forms.CheckBox();
            this.chbMute = new System.Windows.Forms.CheckBox();
            this.chbDelay = new System.Windows.Forms.CheckBox();
            this.chbPhase = new System.Windows.Forms.CheckBox();
            this.chbPEQ = new System.Windows.Forms.CheckBox();
            this.chbLimt = new System.Windows.Forms.CheckBox();
            this.chbNoiseGate = new System.Windows.Forms.CheckBox();
            this.chbGain = new System.Windows.Forms.CheckBox();
            this.chkAllParam = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(7, 10);
            this.lblTitle.Size = new System.Drawing.Size(523, 19);
            this.lblTitle.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkSalmon;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(487, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Size = new System.Drawing.Size(20, 24);
            this.btnClose.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Location = new System.Drawing.Point(10, 53);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 450);
            this.panel1.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbChannel);
            this.groupBox4.Location = new System.Drawing.Point(6, 141);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(234, 58);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "请选择源通道";
            // 
            // cmbChannel
            // 
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Location = new System.Drawing.Point(8, 23);
            this.cmbChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(213, 25);
            this.cmbChannel.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbDest);
            this.groupBox3.Location = new System.Drawing.Point(6, 76);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(234, 58);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "请选择目标设备";
            // 
            // cmbDest
            // 
            this.cmbDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDest.FormattingEnabled = true;
            this.cmbDest.Location = new System.Drawing.Point(8, 25);
            this.cmbDest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDest.Name = "cmbDest";
            this.cmbDest.Size = new System.Drawing.Size(213, 25);
            this.cmbDest.TabIndex = 0;
            this.cmbDest.SelectedIndexChanged += new System.EventHandler(this.cmbDest_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbSource);
            this.groupBox2.Location = new System.Drawing.Point(6, 13);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(234, 56);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "请选择源设备";
            // 
            // cmbSource
            // 
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(8, 25);
            this.cmbSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(213, 25);
            this.cmbSource.TabIndex = 0;
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.cmbSource_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkAll);
            this.groupBox5.Controls.Add(this.chbBox8);
            this.groupBox5.Controls.Add(this.chbBox7);
            this.groupBox5.Controls.Add(this.chbBox6);
            this.groupBox5.Controls.Add(this.chbBox5);
            this.groupBox5.Controls.Add(this.chbBox4);
            this.groupBox5.Controls.Add(this.chbBox3);
            this.groupBox5.Controls.Add(this.chbBox2);
            this.groupBox5.Controls.Add(this.chbBox1);
            this.groupBox5.Location = new System.Drawing.Point(6, 205);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(234, 231);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "请选择目标通道";
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(140, -2);
            this.chkAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(60, 24);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chbBox8
            // 
            this.chbBox8.Location = new System.Drawing.Point(17, 208);
            this.chbBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox8.Name = "chbBox8";
            this.chbBox8.Size = new System.Drawing.Size(100, 21);
            this.chbBox8.TabIndex = 0;
            this.chbBox8.Text = "checkBox1";
            this.chbBox8.UseVisualStyleBackColor = true;
            this.chbBox8.Visible = false;
            this.chbBox8.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox7
            // 
            this.chbBox7.Location = new System.Drawing.Point(17, 182);
            this.chbBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox7.Name = "chbBox7";
            this.chbBox7.Size = new System.Drawing.Size(100, 21);
            this.chbBox7.TabIndex = 0;
            this.chbBox7.Text = "checkBox1";
            this.chbBox7.UseVisualStyleBackColor = true;
            this.chbBox7.Visible = false;
            this.chbBox7.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox6
            // 
            this.chbBox6.Location = new System.Drawing.Point(17, 156);
            this.chbBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox6.Name = "chbBox6";
            this.chbBox6.Size = new System.Drawing.Size(100, 21);
            this.chbBox6.TabIndex = 0;
            this.chbBox6.Text = "checkBox1";
            this.chbBox6.UseVisualStyleBackColor = true;
            this.chbBox6.Visible = false;
            this.chbBox6.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox5
            // 
            this.chbBox5.Location = new System.Drawing.Point(17, 130);
            this.chbBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox5.Name = "chbBox5";
            this.chbBox5.Size = new System.Drawing.Size(100, 21);
            this.chbBox5.TabIndex = 0;
            this.chbBox5.Text = "checkBox1";
            this.chbBox5.UseVisualStyleBackColor = true;
            this.chbBox5.Visible = false;
            this.chbBox5.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox4
            // 
            this.chbBox4.Location = new System.Drawing.Point(17, 104);
            this.chbBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox4.Name = "chbBox4";
            this.chbBox4.Size = new System.Drawing.Size(100, 21);
            this.chbBox4.TabIndex = 0;
            this.chbBox4.Text = "checkBox1";
            this.chbBox4.UseVisualStyleBackColor = true;
            this.chbBox4.Visible = false;
            this.chbBox4.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox3
            // 
            this.chbBox3.Location = new System.Drawing.Point(17, 78);
            this.chbBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox3.Name = "chbBox3";
            this.chbBox3.Size = new System.Drawing.Size(100, 21);
            this.chbBox3.TabIndex = 0;
            this.chbBox3.Text = "checkBox1";
            this.chbBox3.UseVisualStyleBackColor = true;
            this.chbBox3.Visible = false;
            this.chbBox3.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox2
            // 
            this.chbBox2.Location = new System.Drawing.Point(17, 52);
            this.chbBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox2.Name = "chbBox2";
            this.chbBox2.Size = new System.Drawing.Size(100, 21);
            this.chbBox2.TabIndex = 0;
            this.chbBox2.Text = "checkBox1";
            this.chbBox2.UseVisualStyleBackColor = true;
            this.chbBox2.Visible = false;
            this.chbBox2.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // chbBox1
            // 
            this.chbBox1.Location = new System.Drawing.Point(17, 26);
            this.chbBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbBox1.Name = "chbBox1";
            this.chbBox1.Size = new System.Drawing.Size(100, 21);
            this.chbBox1.TabIndex = 0;
            this.chbBox1.Text = "checkBox1";
            this.chbBox1.UseVisualStyleBackColor = true;
            this.chbBox1.Visible = false;
            this.chbBox1.CheckedChanged += new System.EventHandler(this.chbBox1_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbOut);
            this.groupBox1.Controls.Add(this.rdbIn);
            this.groupBox1.Location = new System.Drawing.Point(14, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(513, 38);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入/输出";
            // 
            // rdbOut
            // 
            this.rdbOut.AutoSize = true;
            this.rdbOut.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.rdbOut.Location = new System.Drawing.Point(195, 10);
            this.rdbOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbOut.Name = "rdbOut";
            this.rdbOut.Size = new System.Drawing.Size(55, 24);
            this.rdbOut.TabIndex = 1;
            this.rdbOut.Text = "输出";
            this.rdbOut.UseVisualStyleBackColor = true;
            this.rdbOut.CheckedChanged += new System.EventHandler(this.rdbOut_CheckedChanged);
            // 
            // rdbIn
            // 
            this.rdbIn.AutoSize = true;
            this.rdbIn.Checked = true;
            this.rdbIn.Location = new System.Drawing.Point(94, 12);
            this.rdbIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbIn.Name = "rdbIn";
            this.rdbIn.Size = new System.Drawing.Size(50, 21);
            this.rdbIn.TabIndex = 0;
            this.rdbIn.TabStop = true;
            this.rdbIn.Text = "输入";
            this.rdbIn.UseVisualStyleBackColor = true;
            this.rdbIn.CheckedChanged += new System.EventHandler(this.rdbOut_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.chkAllParam);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(270, 53);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(250, 450);
            this.panel2.TabIndex = 4;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chbComp);
            this.groupBox6.Controls.Add(this.chbLPF);
            this.groupBox6.Controls.Add(this.chbHPF);
            this.groupBox6.Controls.Add(this.chbMute);
            this.groupBox6.Controls.Add(this.chbDelay);
            this.groupBox6.Controls.Add(this.chbPhase);
            this.groupBox6.Controls.Add(this.chbPEQ);
            this.groupBox6.Controls.Add(this.chbLimt);
            this.groupBox6.Controls.Add(this.chbNoiseGate);
            this.groupBox6.Controls.Add(this.chbGain);
            this.groupBox6.Location = new System.Drawing.Point(6, 76);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(234, 359);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            // 
            // chbComp
            // 
            this.chbComp.Location = new System.Drawing.Point(12, 193);
            this.chbComp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbComp.Name = "chbComp";
            this.chbComp.Size = new System.Drawing.Size(100, 21);
            this.chbComp.TabIndex = 0;
            this.chbComp.Text = "Compressor";
            this.chbComp.UseVisualStyleBackColor = true;
            this.chbComp.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbLPF
            // 
            this.chbLPF.Location = new System.Drawing.Point(12, 167);
            this.chbLPF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbLPF.Name = "chbLPF";
            this.chbLPF.Size = new System.Drawing.Size(100, 21);
            this.chbLPF.TabIndex = 0;
            this.chbLPF.Text = "LPF";
            this.chbLPF.UseVisualStyleBackColor = true;
            this.chbLPF.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbHPF
            // 
            this.chbHPF.Location = new System.Drawing.Point(12, 141);
            this.chbHPF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbHPF.Name = "chbHPF";
            this.chbHPF.Size = new System.Drawing.Size(100, 21);
            this.chbHPF.TabIndex = 0;
            this.chbHPF.Text = "HPF";
            this.chbHPF.UseVisualStyleBackColor = true;
            this.chbHPF.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbMute
            // 
            this.chbMute.Location = new System.Drawing.Point(12, 63);
            this.chbMute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbMute.Name = "chbMute";
            this.chbMute.Size = new System.Drawing.Size(100, 21);
            this.chbMute.TabIndex = 0;
            this.chbMute.Text = "Mute";
            this.chbMute.UseVisualStyleBackColor = true;
            this.chbMute.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbDelay
            // 
            this.chbDelay.Location = new System.Drawing.Point(12, 115);
            this.chbDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbDelay.Name = "chbDelay";
            this.chbDelay.Size = new System.Drawing.Size(100, 21);
            this.chbDelay.TabIndex = 0;
            this.chbDelay.Text = "Delay";
            this.chbDelay.UseVisualStyleBackColor = true;
            this.chbDelay.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbPhase
            // 
            this.chbPhase.Location = new System.Drawing.Point(12, 37);
            this.chbPhase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbPhase.Name = "chbPhase";
            this.chbPhase.Size = new System.Drawing.Size(100, 21);
            this.chbPhase.TabIndex = 0;
            this.chbPhase.Text = "Phase";
            this.chbPhase.UseVisualStyleBackColor = true;
            this.chbPhase.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbPEQ
            // 
            this.chbPEQ.Location = new System.Drawing.Point(12, 89);
            this.chbPEQ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbPEQ.Name = "chbPEQ";
            this.chbPEQ.Size = new System.Drawing.Size(100, 21);
            this.chbPEQ.TabIndex = 0;
            this.chbPEQ.Text = "PEQ";
            this.chbPEQ.UseVisualStyleBackColor = true;
            this.chbPEQ.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbLimt
            // 
            this.chbLimt.Location = new System.Drawing.Point(12, 245);
            this.chbLimt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbLimt.Name = "chbLimt";
            this.chbLimt.Size = new System.Drawing.Size(100, 21);
            this.chbLimt.TabIndex = 0;
            this.chbLimt.Text = "Limt";
            this.chbLimt.UseVisualStyleBackColor = true;
            this.chbLimt.Visible = false;
            this.chbLimt.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbNoiseGate
            // 
            this.chbNoiseGate.Location = new System.Drawing.Point(12, 219);
            this.chbNoiseGate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbNoiseGate.Name = "chbNoiseGate";
            this.chbNoiseGate.Size = new System.Drawing.Size(100, 21);
            this.chbNoiseGate.TabIndex = 0;
            this.chbNoiseGate.Text = "NoiseGate";
            this.chbNoiseGate.UseVisualStyleBackColor = true;
            this.chbNoiseGate.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chbGain
            // 
            this.chbGain.Location = new System.Drawing.Point(12, 11);
            this.chbGain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbGain.Name = "chbGain";
            this.chbGain.Size = new System.Drawing.Size(100, 21);
            this.chbGain.TabIndex = 0;
            this.chbGain.Text = "Gain";
            this.chbGain.UseVisualStyleBackColor = true;
            this.chbGain.CheckedChanged += new System.EventHandler(this.chbGain_CheckedChanged);
            // 
            // chkAllParam
            // 
            this.chkAllParam.Location = new System.Drawing.Point(18, 45);
            this.chkAllParam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAllParam.Name = "chkAllParam";
            this.chkAllParam.Size = new System.Drawing.Size(80, 24);
            this.chkAllParam.TabIndex = 1;
            this.chkAllParam.Text = "全选";
            this.chkAllParam.UseVisualStyleBackColor = true;
            this.chkAllParam.CheckedChanged += new System.EventHandler(this.chkAllParam_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择要拷贝的参数";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(147, 510);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 36);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(280, 510);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 36);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ChannelCopy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(526, 551);
            this.ControlBox = true;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChannelCopy";
            this.ShowIcon = false;
            this.Text = "通道拷贝";
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbChannel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chbBox8;
        private System.Windows.Forms.CheckBox chbBox7;
        private System.Windows.Forms.CheckBox chbBox6;
        private System.Windows.Forms.CheckBox chbBox5;
        private System.Windows.Forms.CheckBox chbBox4;
        private System.Windows.Forms.CheckBox chbBox3;
        private System.Windows.Forms.CheckBox chbBox2;
        private System.Windows.Forms.CheckBox chbBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbDest;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbOut;
        private System.Windows.Forms.RadioButton rdbIn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkAllParam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbDelay;
        private System.Windows.Forms.CheckBox chbPEQ;
        private System.Windows.Forms.CheckBox chbNoiseGate;
        private System.Windows.Forms.CheckBox chbGain;
        private System.Windows.Forms.CheckBox chbLPF;
        private System.Windows.Forms.CheckBox chbHPF;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chbComp;
        private System.Windows.Forms.CheckBox chbMute;
        private System.Windows.Forms.CheckBox chbPhase;
        private System.Windows.Forms.CheckBox chbLimt;
    }
}
