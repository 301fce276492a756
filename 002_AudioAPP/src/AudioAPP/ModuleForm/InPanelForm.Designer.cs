namespace AudioAPP.ModuleForm
{
    partial class InPanelForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InPanelForm));
            this.gainBar = new Gdu.WinFormUI.GMTrackBar();
            this.btnDelay = new System.Windows.Forms.Button();
            this.btnEQ = new System.Windows.Forms.Button();
            this.btnNoise = new System.Windows.Forms.Button();
            this.btnComp = new System.Windows.Forms.Button();
            this.btnPhase = new System.Windows.Forms.Button();
            this.btnMute = new System.Windows.Forms.Button();
            this.gainValue = new System.Windows.Forms.TextBox();
            this.LblLine = new System.Windows.Forms.Label();
            this.lblGroup4 = new System.Windows.Forms.Label();
            this.lblGroup3 = new System.Windows.Forms.Label();
            this.lblGroup2 = new System.Windows.Forms.Label();
            this.lblGroup1 = new System.Windows.Forms.Label();
            this.proLevel = new AudioAPP.Data.VerticalProgressBar();
            this.lblLevel = new System.Windows.Forms.Label();
            this.proComp = new AudioAPP.Data.VerticalProgressBar();
            this.lblComp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 4);
            this.lblTitle.Size = new System.Drawing.Size(72, 20);
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(50, 3);
            this.btnClose.Visible = false;
            // 
            // gainBar
            // 
            this.gainBar.BackHoverImage = null;
            this.gainBar.BackNormalImage = ((System.Drawing.Image)(resources.GetObject("gainBar.BackNormalImage")));
            this.gainBar.BackPressedImage = null;
            this.gainBar.BarOrientation = System.Windows.Forms.Orientation.Vertical;
            this.gainBar.LargeChange = 1;
            this.gainBar.Location = new System.Drawing.Point(52, 70);
            this.gainBar.Margin = new System.Windows.Forms.Padding(1);
            this.gainBar.Maximum = 150;
            this.gainBar.Minimum = -600;
            this.gainBar.Name = "gainBar";
            this.gainBar.Size = new System.Drawing.Size(24, 133);
            this.gainBar.TabIndex = 6;
            this.gainBar.XTheme = null;
            // 
            // btnDelay
            // 
            this.btnDelay.BackColor = System.Drawing.Color.Transparent;
            this.btnDelay.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnDelay.FlatAppearance.BorderSize = 0;
            this.btnDelay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnDelay.ForeColor = System.Drawing.Color.White;
            this.btnDelay.Location = new System.Drawing.Point(4, 158);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(18, 18);
            this.btnDelay.TabIndex = 5;
            this.btnDelay.Text = "D";
            this.btnDelay.UseCompatibleTextRendering = true;
            this.btnDelay.UseVisualStyleBackColor = false;
            this.btnDelay.Click += new System.EventHandler(this.btnDelay_Click);
            // 
            // btnEQ
            // 
            this.btnEQ.BackColor = System.Drawing.Color.Transparent;
            this.btnEQ.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnEQ.FlatAppearance.BorderSize = 0;
            this.btnEQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEQ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnEQ.ForeColor = System.Drawing.Color.White;
            this.btnEQ.Location = new System.Drawing.Point(4, 138);
            this.btnEQ.Name = "btnEQ";
            this.btnEQ.Size = new System.Drawing.Size(18, 18);
            this.btnEQ.TabIndex = 5;
            this.btnEQ.Text = "E";
            this.btnEQ.UseCompatibleTextRendering = true;
            this.btnEQ.UseVisualStyleBackColor = false;
            this.btnEQ.Click += new System.EventHandler(this.btnEQ_Click);
            // 
            // btnNoise
            // 
            this.btnNoise.BackColor = System.Drawing.Color.Transparent;
            this.btnNoise.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnNoise.FlatAppearance.BorderSize = 0;
            this.btnNoise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoise.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnNoise.ForeColor = System.Drawing.Color.White;
            this.btnNoise.Location = new System.Drawing.Point(4, 118);
            this.btnNoise.Name = "btnNoise";
            this.btnNoise.Size = new System.Drawing.Size(18, 18);
            this.btnNoise.TabIndex = 5;
            this.btnNoise.Text = "N";
            this.btnNoise.UseCompatibleTextRendering = true;
            this.btnNoise.UseVisualStyleBackColor = false;
            this.btnNoise.Click += new System.EventHandler(this.btnNoise_Click);
            // 
            // btnComp
            // 
            this.btnComp.BackColor = System.Drawing.Color.Transparent;
            this.btnComp.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnComp.FlatAppearance.BorderSize = 0;
            this.btnComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnComp.ForeColor = System.Drawing.Color.White;
            this.btnComp.Location = new System.Drawing.Point(4, 178);
            this.btnComp.Name = "btnComp";
            this.btnComp.Size = new System.Drawing.Size(18, 18);
            this.btnComp.TabIndex = 5;
            this.btnComp.Text = "C";
            this.btnComp.UseCompatibleTextRendering = true;
            this.btnComp.UseVisualStyleBackColor = false;
            this.btnComp.Click += new System.EventHandler(this.btnComp_Click);
            // 
            // btnPhase
            // 
            this.btnPhase.BackColor = System.Drawing.Color.Transparent;
            this.btnPhase.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnPhase.FlatAppearance.BorderSize = 0;
            this.btnPhase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPhase.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnPhase.ForeColor = System.Drawing.Color.White;
            this.btnPhase.Location = new System.Drawing.Point(4, 98);
            this.btnPhase.Name = "btnPhase";
            this.btnPhase.Size = new System.Drawing.Size(18, 18);
            this.btnPhase.TabIndex = 5;
            this.btnPhase.Text = "+";
            this.btnPhase.UseCompatibleTextRendering = true;
            this.btnPhase.UseVisualStyleBackColor = false;
            this.btnPhase.Click += new System.EventHandler(this.btnPhase_Click);
            // 
            // btnMute
            // 
            this.btnMute.BackColor = System.Drawing.Color.Transparent;
            this.btnMute.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnMute.FlatAppearance.BorderSize = 0;
            this.btnMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMute.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnMute.ForeColor = System.Drawing.Color.White;
            this.btnMute.Location = new System.Drawing.Point(4, 78);
            this.btnMute.Margin = new System.Windows.Forms.Padding(0);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new System.Drawing.Size(18, 18);
            this.btnMute.TabIndex = 5;
            this.btnMute.Text = "M";
            this.btnMute.UseCompatibleTextRendering = true;
            this.btnMute.UseVisualStyleBackColor = false;
            this.btnMute.Click += new System.EventHandler(this.btnMute_Click);
            // 
            // gainValue
            // 
            this.gainValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gainValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.gainValue.ForeColor = System.Drawing.Color.White;
            this.gainValue.Location = new System.Drawing.Point(4, 42);
            this.gainValue.Name = "gainValue";
            this.gainValue.Size = new System.Drawing.Size(68, 16);
            this.gainValue.TabIndex = 4;
            this.gainValue.Text = "0.0";
            this.gainValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gainValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gainValue_KeyPress);
            // 
            // LblLine
            // 
            this.LblLine.BackColor = System.Drawing.Color.Black;
            this.LblLine.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LblLine.ForeColor = System.Drawing.Color.White;
            this.LblLine.Location = new System.Drawing.Point(4, 26);
            this.LblLine.Name = "LblLine";
            this.LblLine.Size = new System.Drawing.Size(68, 14);
            this.LblLine.TabIndex = 3;
            this.LblLine.Text = "LINE";
            this.LblLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblLine.UseCompatibleTextRendering = true;
            this.LblLine.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup4
            // 
            this.lblGroup4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup4.ForeColor = System.Drawing.Color.White;
            this.lblGroup4.Location = new System.Drawing.Point(40, 231);
            this.lblGroup4.Name = "lblGroup4";
            this.lblGroup4.Size = new System.Drawing.Size(32, 14);
            this.lblGroup4.TabIndex = 20;
            this.lblGroup4.Text = "4";
            this.lblGroup4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup4.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup3
            // 
            this.lblGroup3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup3.ForeColor = System.Drawing.Color.White;
            this.lblGroup3.Location = new System.Drawing.Point(4, 231);
            this.lblGroup3.Name = "lblGroup3";
            this.lblGroup3.Size = new System.Drawing.Size(32, 14);
            this.lblGroup3.TabIndex = 21;
            this.lblGroup3.Text = "3";
            this.lblGroup3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup3.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup2
            // 
            this.lblGroup2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup2.ForeColor = System.Drawing.Color.White;
            this.lblGroup2.Location = new System.Drawing.Point(40, 215);
            this.lblGroup2.Name = "lblGroup2";
            this.lblGroup2.Size = new System.Drawing.Size(32, 14);
            this.lblGroup2.TabIndex = 22;
            this.lblGroup2.Text = "2";
            this.lblGroup2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup2.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup1
            // 
            this.lblGroup1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup1.ForeColor = System.Drawing.Color.White;
            this.lblGroup1.Location = new System.Drawing.Point(4, 215);
            this.lblGroup1.Name = "lblGroup1";
            this.lblGroup1.Size = new System.Drawing.Size(32, 14);
            this.lblGroup1.TabIndex = 23;
            this.lblGroup1.Text = "1";
            this.lblGroup1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup1.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // proLevel
            // 
            this.proLevel.BackColor = System.Drawing.Color.Gray;
            this.proLevel.BarColor = System.Drawing.Color.Green;
            this.proLevel.Location = new System.Drawing.Point(26, 78);
            this.proLevel.Maximum = 255;
            this.proLevel.Name = "proLevel";
            this.proLevel.ShowDirection = AudioAPP.Data.VerticalProgressBar.BarDriection.Up;
            this.proLevel.Size = new System.Drawing.Size(17, 116);
            this.proLevel.TabIndex = 24;
            this.proLevel.TextColor = System.Drawing.Color.Black;
            this.proLevel.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.proLevel.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblLevel
            // 
            this.lblLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblLevel.ForeColor = System.Drawing.Color.White;
            this.lblLevel.Location = new System.Drawing.Point(4, 199);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(68, 14);
            this.lblLevel.TabIndex = 25;
            this.lblLevel.Text = "0.0";
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLevel.UseCompatibleTextRendering = true;
            this.lblLevel.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // proComp
            // 
            this.proComp.BackColor = System.Drawing.Color.Gray;
            this.proComp.BarColor = System.Drawing.Color.Orange;
            this.proComp.Location = new System.Drawing.Point(46, 78);
            this.proComp.Maximum = 255;
            this.proComp.Name = "proComp";
            this.proComp.ShowDirection = AudioAPP.Data.VerticalProgressBar.BarDriection.Down;
            this.proComp.Size = new System.Drawing.Size(7, 115);
            this.proComp.TabIndex = 24;
            this.proComp.TextColor = System.Drawing.Color.Black;
            this.proComp.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.proComp.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblComp
            // 
            this.lblComp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblComp.ForeColor = System.Drawing.Color.White;
            this.lblComp.Location = new System.Drawing.Point(4, 61);
            this.lblComp.Name = "lblComp";
            this.lblComp.Size = new System.Drawing.Size(68, 14);
            this.lblComp.TabIndex = 25;
            this.lblComp.Text = "0.0";
            this.lblComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblComp.UseCompatibleTextRendering = true;
            this.lblComp.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // InPanelForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackColor = System.Drawing.Color.Teal;
            this.ClientSize = new System.Drawing.Size(76, 251);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.lblComp);
            this.Controls.Add(this.proComp);
            this.Controls.Add(this.proLevel);
            this.Controls.Add(this.lblGroup4);
            this.Controls.Add(this.lblGroup3);
            this.Controls.Add(this.lblGroup2);
            this.Controls.Add(this.lblGroup1);
            this.Controls.Add(this.btnDelay);
            this.Controls.Add(this.btnEQ);
            this.Controls.Add(this.btnNoise);
            this.Controls.Add(this.btnComp);
            this.Controls.Add(this.btnPhase);
            this.Controls.Add(this.btnMute);
            this.Controls.Add(this.gainValue);
            this.Controls.Add(this.LblLine);
            this.Controls.Add(this.gainBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InPanelForm";
            this.Opacity = 0.1D;
            this.ShowIcon = false;
            this.Text = "InPanelForm";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Controls.SetChildIndex(this.gainBar, 0);
            this.Controls.SetChildIndex(this.LblLine, 0);
            this.Controls.SetChildIndex(this.gainValue, 0);
            this.Controls.SetChildIndex(this.btnMute, 0);
            this.Controls.SetChildIndex(this.btnPhase, 0);
            this.Controls.SetChildIndex(this.btnComp, 0);
            this.Controls.SetChildIndex(this.btnNoise, 0);
            this.Controls.SetChildIndex(this.btnEQ, 0);
            this.Controls.SetChildIndex(this.btnDelay, 0);
            this.Controls.SetChildIndex(this.lblGroup1, 0);
            this.Controls.SetChildIndex(this.lblGroup2, 0);
            this.Controls.SetChildIndex(this.lblGroup3, 0);
            this.Controls.SetChildIndex(this.lblGroup4, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.proLevel, 0);
            this.Controls.SetChildIndex(this.proComp, 0);
            this.Controls.SetChildIndex(this.lblComp, 0);
            this.Controls.SetChildIndex(this.lblLevel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label LblLine;
        public System.Windows.Forms.TextBox gainValue;
        public System.Windows.Forms.Button btnMute;
        public System.Windows.Forms.Button btnPhase;
        public System.Windows.Forms.Button btnComp;
        public System.Windows.Forms.Button btnNoise;
        public System.Windows.Forms.Button btnEQ;
        public System.Windows.Forms.Button btnDelay;
        public Gdu.WinFormUI.GMTrackBar gainBar;
        private System.Windows.Forms.Label lblGroup4;
        private System.Windows.Forms.Label lblGroup3;
        private System.Windows.Forms.Label lblGroup2;
        private System.Windows.Forms.Label lblGroup1;
        private AudioAPP.Data.VerticalProgressBar proLevel;
        private System.Windows.Forms.Label lblLevel;
        private AudioAPP.Data.VerticalProgressBar proComp;
        private System.Windows.Forms.Label lblComp;
    }
}
