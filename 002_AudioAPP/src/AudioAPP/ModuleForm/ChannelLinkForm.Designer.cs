namespace AudioAPP.ModuleForm
{
    partial class ChannelLinkForm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Group 1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Group 2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Group 3");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Group 4");
            this.lstChannel = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.trvGroup = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSelAll = new System.Windows.Forms.CheckBox();
            this.chklstModal = new System.Windows.Forms.CheckedListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Size = new System.Drawing.Size(518, 15);
            this.lblTitle.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkSalmon;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(482, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Size = new System.Drawing.Size(25, 31);
            this.btnClose.Visible = false;
            // 
            // lstChannel
            // 
            this.lstChannel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lstChannel.FormattingEnabled = true;
            this.lstChannel.ItemHeight = 17;
            this.lstChannel.Location = new System.Drawing.Point(7, 28);
            this.lstChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstChannel.Name = "lstChannel";
            this.lstChannel.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstChannel.Size = new System.Drawing.Size(148, 327);
            this.lstChannel.TabIndex = 2;
            this.lstChannel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstChannel_MouseMove);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(160, 364);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 30);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(283, 364);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 30);
            this.button2.TabIndex = 4;
            this.button2.Text = "关闭";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // trvGroup
            // 
            this.trvGroup.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trvGroup.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.trvGroup.FullRowSelect = true;
            this.trvGroup.HideSelection = false;
            this.trvGroup.Location = new System.Drawing.Point(197, 28);
            this.trvGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trvGroup.Name = "trvGroup";
            treeNode1.Name = "ndGroup1";
            treeNode1.Tag = "1";
            treeNode1.Text = "Group 1";
            treeNode2.Name = "ndGroup2";
            treeNode2.Tag = "2";
            treeNode2.Text = "Group 2";
            treeNode3.Name = "ndGroup3";
            treeNode3.Tag = "3";
            treeNode3.Text = "Group 3";
            treeNode4.Name = "ndGroup4";
            treeNode4.Tag = "4";
            treeNode4.Text = "Group 4";
            this.trvGroup.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.trvGroup.ShowLines = false;
            this.trvGroup.Size = new System.Drawing.Size(148, 327);
            this.trvGroup.TabIndex = 6;
            this.trvGroup.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.trvGroup_DrawNode);
            this.trvGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvGroup_AfterSelect);
            this.trvGroup.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstChannel_MouseMove);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chkSelAll);
            this.panel1.Controls.Add(this.chklstModal);
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(361, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(148, 327);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "请选择要联调的参数";
            // 
            // chkSelAll
            // 
            this.chkSelAll.Location = new System.Drawing.Point(3, 35);
            this.chkSelAll.Name = "chkSelAll";
            this.chkSelAll.Size = new System.Drawing.Size(94, 20);
            this.chkSelAll.TabIndex = 7;
            this.chkSelAll.Text = "全选";
            this.chkSelAll.UseVisualStyleBackColor = true;
            // 
            // chklstModal
            // 
            this.chklstModal.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chklstModal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chklstModal.CheckOnClick = true;
            this.chklstModal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chklstModal.FormattingEnabled = true;
            this.chklstModal.Items.AddRange(new object[] {
            "GAIN",
            "PHASE",
            "MUTE",
            "HPF",
            "LPF",
            "PEQs",
            "COMPRESSOR",
            "NOISEGATE",
            "DELAY"});
            this.chklstModal.Location = new System.Drawing.Point(0, 71);
            this.chklstModal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chklstModal.Name = "chklstModal";
            this.chklstModal.Size = new System.Drawing.Size(146, 254);
            this.chklstModal.TabIndex = 6;
            this.chklstModal.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstModal_ItemCheck);
            this.chklstModal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstChannel_MouseMove);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(159, 125);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(34, 45);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = ">>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Location = new System.Drawing.Point(159, 181);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(34, 45);
            this.btnRemove.TabIndex = 8;
            this.btnRemove.Text = "<<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // ChannelLinkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(518, 398);
            this.ControlBox = true;
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.trvGroup);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lstChannel);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChannelLinkForm";
            this.ShowIcon = false;
            this.Text = "通道联调";
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lstChannel, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.trvGroup, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnRemove, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstChannel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TreeView trvGroup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSelAll;
        private System.Windows.Forms.CheckedListBox chklstModal;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
    }
}
