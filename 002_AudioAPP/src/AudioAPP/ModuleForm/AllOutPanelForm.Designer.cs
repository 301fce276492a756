namespace AudioAPP.ModuleForm
{
    partial class AllOutPanelForm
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelay = new System.Windows.Forms.Button();
            this.btnEQ = new System.Windows.Forms.Button();
            this.btnLimit = new System.Windows.Forms.Button();
            this.btnComp = new System.Windows.Forms.Button();
            this.btnPhase = new System.Windows.Forms.Button();
            this.btnMute = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Size = new System.Drawing.Size(59, 27);
            this.lblTitle.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkSalmon;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelay);
            this.panel1.Controls.Add(this.btnEQ);
            this.panel1.Controls.Add(this.btnLimit);
            this.panel1.Controls.Add(this.btnComp);
            this.panel1.Controls.Add(this.btnPhase);
            this.panel1.Controls.Add(this.btnMute);
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(37, 170);
            this.panel1.TabIndex = 2;
            // 
            // btnDelay
            // 
            this.btnDelay.BackColor = System.Drawing.Color.Transparent;
            this.btnDelay.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnDelay.FlatAppearance.BorderSize = 0;
            this.btnDelay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnDelay.ForeColor = System.Drawing.Color.White;
            this.btnDelay.Location = new System.Drawing.Point(10, 76);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(18, 18);
            this.btnDelay.TabIndex = 13;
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
            this.btnEQ.Location = new System.Drawing.Point(10, 56);
            this.btnEQ.Name = "btnEQ";
            this.btnEQ.Size = new System.Drawing.Size(18, 18);
            this.btnEQ.TabIndex = 14;
            this.btnEQ.Text = "E";
            this.btnEQ.UseCompatibleTextRendering = true;
            this.btnEQ.UseVisualStyleBackColor = false;
            this.btnEQ.Click += new System.EventHandler(this.btnEQ_Click);
            // 
            // btnLimit
            // 
            this.btnLimit.BackColor = System.Drawing.Color.Transparent;
            this.btnLimit.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnLimit.FlatAppearance.BorderSize = 0;
            this.btnLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnLimit.ForeColor = System.Drawing.Color.White;
            this.btnLimit.Location = new System.Drawing.Point(10, 116);
            this.btnLimit.Name = "btnLimit";
            this.btnLimit.Size = new System.Drawing.Size(18, 18);
            this.btnLimit.TabIndex = 15;
            this.btnLimit.Text = "L";
            this.btnLimit.UseCompatibleTextRendering = true;
            this.btnLimit.UseVisualStyleBackColor = false;
            this.btnLimit.Click += new System.EventHandler(this.btnLimit_Click);
            // 
            // btnComp
            // 
            this.btnComp.BackColor = System.Drawing.Color.Transparent;
            this.btnComp.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.btnComp.FlatAppearance.BorderSize = 0;
            this.btnComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnComp.ForeColor = System.Drawing.Color.White;
            this.btnComp.Location = new System.Drawing.Point(10, 96);
            this.btnComp.Name = "btnComp";
            this.btnComp.Size = new System.Drawing.Size(18, 18);
            this.btnComp.TabIndex = 16;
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
            this.btnPhase.Location = new System.Drawing.Point(10, 136);
            this.btnPhase.Name = "btnPhase";
            this.btnPhase.Size = new System.Drawing.Size(18, 18);
            this.btnPhase.TabIndex = 17;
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
            this.btnMute.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMute.Location = new System.Drawing.Point(10, 36);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new System.Drawing.Size(18, 18);
            this.btnMute.TabIndex = 18;
            this.btnMute.Text = "M";
            this.btnMute.UseCompatibleTextRendering = true;
            this.btnMute.UseVisualStyleBackColor = false;
            this.btnMute.Click += new System.EventHandler(this.btnMute_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.MintCream;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(10, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 19);
            this.button1.TabIndex = 25;
            this.button1.Text = "G";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Location = new System.Drawing.Point(0, 214);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(37, 36);
            this.panel2.TabIndex = 26;
            // 
            // AllOutPanelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(37, 251);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "AllOutPanelForm";
            this.Opacity = 0.1D;
            this.Tag = "100";
            this.Text = "AllOutPanelForm";
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btnDelay;
        public System.Windows.Forms.Button btnEQ;
        public System.Windows.Forms.Button btnLimit;
        public System.Windows.Forms.Button btnComp;
        public System.Windows.Forms.Button btnPhase;
        public System.Windows.Forms.Button btnMute;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel2;
    }
}
