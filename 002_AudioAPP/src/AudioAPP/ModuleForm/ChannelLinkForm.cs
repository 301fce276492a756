/*
 * Lets the user place a device's input or output channels into four link groups and pick which of
 * nine per-channel parameters each group shares. ShowParam builds the view from each channel's
 * nine-byte Group array on the DeviceRP48: unlinked channels go to the left list, linked ones go
 * under the matching group node, and the group's flags go into the groups working array. Moving
 * channels between the list and the tree changes only the view, while checking parameters edits
 * groups for the selected group. The OK click writes groups back to every member channel, copies
 * shared parameters from each group's first member to the rest, and sends each channel's flags
 * with CmdLinkGroup. It also clears and sends every channel left out of a group, and
 * LoadParamFromDevice must run first because it sets deviceRP48 and the selected group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using AudioAPP.Device;

namespace AudioAPP.ModuleForm
{
    public partial class ChannelLinkForm : ModuleBaseFrm
    {
        /// <summary>
        /// InOutType values: 0 shows the device's inputs and 1 its outputs, and every method
        /// branches on these two.
        /// </summary>
        private const byte InputType = 0;
        private const byte OutputType = 1;
        /// <summary>
        /// Command code sent with each channel's nine Group bytes; its value comes from DeviceRP48.
        /// </summary>
        private const ushort CmdLinkGroup = DeviceRP48.CMD_GROUP;

        /// <summary>
        /// Must be set before LoadParamFromDevice runs, since ShowParam reads it to choose inputs
        /// or outputs and any other value fills nothing.
        /// </summary>
        public byte InOutType = InputType;

        private DeviceRP48 deviceRP48 = null;
        /// <summary>
        /// Working copy of link flags, one nine-byte row per group node, with row 0 for Group 1.
        /// Each byte is 0 when that parameter is not shared and the group number otherwise;
        /// positions follow the checklist order GAIN, PHASE, MUTE, HPF, LPF, PEQs, COMPRESSOR,
        /// NOISEGATE or Limit, DELAY.
        /// </summary>
        private byte[][] groups = new byte[4][];
        /// <summary>
        /// Number (1 to 4) of the group whose node or child is selected; it is 0 until the first
        /// AfterSelect and is used as groups[groupIndex - 1].
        /// </summary>
        private int groupIndex = 0;

        public ChannelLinkForm()
        {
            InitializeComponent();

            // Four rows match the four group nodes built in InitializeComponent, and nine bytes
            // match the nine checklist items.
            for (int i = 0; i < 4; i++)
            {
                groups[i] = new byte[9];
            }

            // Wired in code rather than in the designer so chklstModal_ItemCheck can detach and
            // reattach this exact handler.
            chkSelAll.CheckedChanged += new EventHandler(chkSelAll_CheckedChanged);
        }

        public override void LoadParamFromDevice()
        {
            if (this.theDevice == null)
            {
                return;
            }

            // This form works only with a DeviceRP48, whose privateData Group arrays and channel
            // labels it reads.
            deviceRP48 = (DeviceRP48)(this.theDevice);
            ShowParam();

            // Clearing first turns the next assignment into a real selection change, so
            // AfterSelect fires and loads Group 1's flags into the checklist even if node 0 was
            // already selected.
            trvGroup.SelectedNode = null;
            trvGroup.SelectedNode = trvGroup.Nodes[0];
        }

        public override void ShowParam()
        {
            lstChannel.Items.Clear();
            // Sum of a channel's Group bytes; it stays 0 only when the channel is linked for no
            // parameter, and only then is the channel added to the left list.
            int index = 0;

            if (InOutType == InputType)
            {
                for (int i = 0; i < deviceRP48.InchannelNum; i++)
                {
                    index = 0;
                    // A channel belongs to the group named by its first nonzero Group byte.
                    // Example: Input[3].Group = {0,2,2,0,...} gives j = 1 and k = 1, copies that
                    // row into groups[1], and adds the label under Group 2 with Tag "3".
                    for(int j = 0; j < deviceRP48.privateData.Input[i].Group.Length; j++)
                    {
                        index += deviceRP48.privateData.Input[i].Group[j];
                        if (deviceRP48.privateData.Input[i].Group[j] > 0)
	                    {
                            int k = deviceRP48.privateData.Input[i].Group[j] - 1;

                            // The channel's whole row becomes the group's flags; when several
                            // channels share group k, the last one read overwrites the others.
                            Array.Copy(deviceRP48.privateData.Input[i].Group, groups[k], groups[0].Length);

                            TreeNode childNode = trvGroup.Nodes[k].Nodes.Add(Encoding.Default.GetString(deviceRP48.publicData.InputLabel[i].CHName));
                            // The Tag keeps the channel index as text, which button1_Click parses
                            // back to a byte.
                            childNode.Tag = i.ToString();
                            break;
	                    }
                    }

                    if (index == 0)
                    {
                        lstChannel.Items.Add(Encoding.Default.GetString(deviceRP48.publicData.InputLabel[i].CHName));
                    }
                }
            }
            else if (InOutType == OutputType)
            {
                // Same rules as the input branch, reading Output[i].Group and the output labels.
                for (int i = 0; i < deviceRP48.OutchannnelNum; i++)
                {
                    index = 0;
                    for (int j = 0; j < deviceRP48.privateData.Output[i].Group.Length; j++)
                    {
                        index += deviceRP48.privateData.Output[i].Group[j];
                        if (deviceRP48.privateData.Output[i].Group[j] > 0)
                        {
                            int k = deviceRP48.privateData.Output[i].Group[j] - 1;

                            Array.Copy(deviceRP48.privateData.Output[i].Group, groups[k], groups[0].Length);

                            TreeNode childNode = trvGroup.Nodes[k].Nodes.Add(Encoding.Default.GetString(deviceRP48.publicData.OutputLabel[i].CHName));
                            childNode.Tag = i.ToString();
                            break;
                        }
                    }

                    if (index == 0)
                    {
                        lstChannel.Items.Add(Encoding.Default.GetString(deviceRP48.publicData.OutputLabel[i].CHName));
                    }

                    // For outputs the eighth checklist item reads Limit, matching SetParamByGroup
                    // applying Group[7] to Limit rather than NoiseGate.
                    chklstModal.Items[7] = "Limit";
                }
            }

            trvGroup.ExpandAll();
        }

        public override void SendParamToDevice(ushort command = 0, byte channelno = 0, object msgparam = null, int lenght = 0)
        {
            // Passes every argument through unchanged; callers here supply CmdLinkGroup, a channel
            // number and a ByteBuffer holding Group bytes.
            theDevice.SendMsgToDevice(command, channelno, msgparam, lenght);
        }

        void chkSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // Each SetItemChecked raises chklstModal_ItemCheck, so toggling Select All also writes
            // every flag of the current group row.
            for (int i = 0; i < chklstModal.Items.Count; i++)
            {
                chklstModal.SetItemChecked(i, chkSelAll.Checked);
            }
        }

        private void chklstModal_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Detached while unchecking Select All; otherwise its CheckedChanged would uncheck
            // every item and clear the whole group row.
            chkSelAll.CheckedChanged -= new EventHandler(chkSelAll_CheckedChanged);
            if(e.NewValue == CheckState.Unchecked)
            {
                chkSelAll.Checked = false;
            }

            // A checked item stores the group number, not 1. Example: with Group 3 selected,
            // checking MUTE (index 2) sets groups[2][2] = 3, and unchecking it sets 0.
            groups[groupIndex - 1][e.Index] = (byte)(e.NewValue == CheckState.Unchecked ? 0 : groupIndex);
            chkSelAll.CheckedChanged += new EventHandler(chkSelAll_CheckedChanged);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (trvGroup.SelectedNode == null)
            {
                return;
            }

            TreeNode selNode = trvGroup.SelectedNode;
            // A selected channel node stands for its parent group, so the add targets the group
            // either way.
            if (trvGroup.SelectedNode.Level == 1)
            {
                selNode = trvGroup.SelectedNode.Parent;
            }

            // Nothing is added to an empty group unless at least two channels are selected, so a
            // new group always starts with two or more members.
            if (lstChannel.SelectedItems.Count <= 1 && selNode.Nodes.Count <= 0)
            {
                return;
            }

            int index = 0;
            // Walks the selection backwards because each pass removes that item from lstChannel,
            // which would shift the indices of the selected items still to come.
            for (int i = lstChannel.SelectedItems.Count - 1; i >= 0; i--)
            {
                index = 0;
                // Keeps the group's children sorted by case-insensitive name: scan from the end
                // and insert after the first node not greater than the new name. Example: children
                // CH1, CH3 and new CH2 give index 1; if every child is greater, index stays 0.
                for (int j = selNode.Nodes.Count - 1; j >= 0; j--)
                {
                    if (String.Compare(selNode.Nodes[j].Text, lstChannel.SelectedItems[i].ToString(),true) > 0)
                    {
                        continue;
                    }

                    index = j + 1;
                    break;
                }

                TreeNode node = selNode.Nodes.Insert(index, lstChannel.SelectedItems[i].ToString());
                // The tree holds only names, so the channel index is recovered by matching the
                // label text against the device's labels, taking the first match.
                if (InOutType == InputType)
                {
                    for (int k = 0; k < deviceRP48.InchannelNum; k++)
                    {
                        string name = Encoding.Default.GetString(deviceRP48.publicData.InputLabel[k].CHName);
                        if (name.Equals(node.Text, StringComparison.CurrentCultureIgnoreCase))
                        {
                            node.Tag = k.ToString();
                            break;
                        }
                    }
                }
                else if (InOutType == OutputType)
                {
                    for (int k = 0; k < deviceRP48.OutchannnelNum; k++)
                    {
                        string name = Encoding.Default.GetString(deviceRP48.publicData.OutputLabel[k].CHName);
                        if (name.Equals(node.Text, StringComparison.CurrentCultureIgnoreCase))
                        {
                            node.Tag = k.ToString();
                            break;
                        }
                    }
                }

                lstChannel.Items.Remove(lstChannel.SelectedItems[i]);
            }

            trvGroup.ExpandAll();
        }

        private void trvGroup_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                // Draw the background and node text for a selected node. 
                e.Graphics.FillRectangle(Brushes.DarkBlue, e.Node.Bounds);

                // Falls back to the tree's font when the node sets none; the text rectangle is
                // widened by 2 pixels on each side.
                Font nodeFont = e.Node.NodeFont;
                if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, Rectangle.Inflate(e.Bounds, 2, 0));
            }
            else
            {
                // Use the default background and node text. 
                e.DrawDefault = true;
            }

            // If a node has focus, draw a dotted focus rectangle
            // 1 pixel narrower and 1 pixel shorter than the node bounds.
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                using (Pen focusPen = new Pen(Color.Black))
                {
                    focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    Rectangle focusBounds = e.Node.Bounds;
                    focusBounds.Size = new Size(focusBounds.Width - 1, focusBounds.Height - 1);
                    e.Graphics.DrawRectangle(focusPen, focusBounds);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            TreeNode selNode = trvGroup.SelectedNode;
            if (selNode == null)
            {
                return;
            }

            // Selecting a group node returns all its channels to the list, walking backwards so
            // each removal leaves the remaining indices intact.
            if (selNode.Level == 0)
            {
                for (int i = selNode.Nodes.Count - 1; i >= 0; i--)
                {
                    lstChannel.Items.Add(selNode.Nodes[i].Text);
                    selNode.Nodes[i].Remove();
                }
            }
            else if (selNode.Level == 1)
            {

                TreeNode parentNode = selNode.Parent;
                // Removing either member of a two-member group returns both to the list, so a
                // group is not left holding a single channel.
                if (parentNode.Nodes.Count == 2)
                {
                    lstChannel.Items.Add(parentNode.Nodes[1].Text);
                    parentNode.Nodes[1].Remove();

                    lstChannel.Items.Add(parentNode.Nodes[0].Text);
                    parentNode.Nodes[0].Remove();
                }
                else
                {
                    lstChannel.Items.Add(selNode.Text);
                    selNode.Remove();
                }
            }
        }

        //根据联调分组设置联调参数
        public void SetParamByGroup(byte inouttype,byte groupno, byte basechannenlno, byte channelno)
        {
            // Group number 0 means not linked, so there is nothing to copy.
            if (groupno <= 0)
            {
                return;
            }

            // Each Group slot equal to groupno copies the matching parameter from the base
            // channel, with slots in checklist order. Example: Group {3,0,3,0,...} with groupno 3
            // copies Gain and Mute only.
            if (inouttype == InputType)
            {
                if (deviceRP48.privateData.Input[channelno].Group[0] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Gain = deviceRP48.privateData.Input[basechannenlno].Gain;
                }
                if (deviceRP48.privateData.Input[channelno].Group[1] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Phase = deviceRP48.privateData.Input[basechannenlno].Phase;
                }
                if (deviceRP48.privateData.Input[channelno].Group[2] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Mute = deviceRP48.privateData.Input[basechannenlno].Mute;
                }
                if (deviceRP48.privateData.Input[channelno].Group[3] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Hpf = deviceRP48.privateData.Input[basechannenlno].Hpf;
                }
                if (deviceRP48.privateData.Input[channelno].Group[4] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Lpf = deviceRP48.privateData.Input[basechannenlno].Lpf;
                }
                if (deviceRP48.privateData.Input[channelno].Group[5] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Equalizer = deviceRP48.privateData.Input[basechannenlno].Equalizer;
                }
                if (deviceRP48.privateData.Input[channelno].Group[6] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Compressor = deviceRP48.privateData.Input[basechannenlno].Compressor;
                }
                if (deviceRP48.privateData.Input[channelno].Group[7] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].NoiseGate = deviceRP48.privateData.Input[basechannenlno].NoiseGate;
                }
                if (deviceRP48.privateData.Input[channelno].Group[8] == groupno)
                {
                    deviceRP48.privateData.Input[channelno].Delay = deviceRP48.privateData.Input[basechannenlno].Delay;
                }
            }

            // Same as the input branch except that slot 7 carries Limit.
            if (inouttype == OutputType)
            {
                if (deviceRP48.privateData.Output[channelno].Group[0] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Gain = deviceRP48.privateData.Output[basechannenlno].Gain;
                }
                if (deviceRP48.privateData.Output[channelno].Group[1] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Phase = deviceRP48.privateData.Output[basechannenlno].Phase;
                }
                if (deviceRP48.privateData.Output[channelno].Group[2] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Mute = deviceRP48.privateData.Output[basechannenlno].Mute;
                }
                if (deviceRP48.privateData.Output[channelno].Group[3] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Hpf = deviceRP48.privateData.Output[basechannenlno].Hpf;
                }
                if (deviceRP48.privateData.Output[channelno].Group[4] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Lpf = deviceRP48.privateData.Output[basechannenlno].Lpf;
                }
                if (deviceRP48.privateData.Output[channelno].Group[5] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Equalizer = deviceRP48.privateData.Output[basechannenlno].Equalizer;
                }
                if (deviceRP48.privateData.Output[channelno].Group[6] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Compressor = deviceRP48.privateData.Output[basechannenlno].Compressor;
                }
                if (deviceRP48.privateData.Output[channelno].Group[7] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Limit = deviceRP48.privateData.Output[basechannenlno].Limit;
                }
                if (deviceRP48.privateData.Output[channelno].Group[8] == groupno)
                {
                    deviceRP48.privateData.Output[channelno].Delay = deviceRP48.privateData.Output[basechannenlno].Delay;
                }
            }
        }

        /// <summary>
        /// Relies on LoadParamFromDevice having set deviceRP48; the wait cursor covers the whole
        /// batch of sends.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //保存所有设定数据
            List<int> linkchannel = new List<int>();
            // One buffer is reused for every send and refilled with the next channel's Group bytes
            // before each call.
            ByteBuffer buffer = new ByteBuffer(1);

            byte baselinkchannelno = 0;

            for (int i = 0; i < trvGroup.Nodes.Count; i++)
            {
                // Group node Tags run from 1 to 4 and are decremented to index groups.
                byte groupno = byte.Parse(trvGroup.Nodes[i].Tag.ToString());
                groupno--;

                for (int j = 0; j < trvGroup.Nodes[i].Nodes.Count; j++)
                {
                    byte linkchannelno = byte.Parse(trvGroup.Nodes[i].Nodes[j].Tag.ToString());
                    // The first child of each group is the base whose parameters the other members
                    // receive.
                    if (j == 0)
                    {
                        baselinkchannelno = linkchannelno;
                    }

                    linkchannel.Add(linkchannelno);

                    if (InOutType == InputType)
                    {
                        // Each member's Group row is overwritten with the group's flags before
                        // SetParamByGroup, which reads that row to decide what to copy.
                        Array.Copy(groups[groupno], deviceRP48.privateData.Input[linkchannelno].Group, deviceRP48.privateData.Input[linkchannelno].Group.Length);

                        if (j > 0)
                        {
                            SetParamByGroup(InOutType, (byte)(groupno + 1), baselinkchannelno,linkchannelno);   
                        }

                        Array.Copy(groups[groupno], buffer.buffer, deviceRP48.privateData.Input[linkchannelno].Group.Length);
                        SendParamToDevice(CmdLinkGroup, linkchannelno, buffer, deviceRP48.privateData.Input[linkchannelno].Group.Length);
                    }
                    else
                    {
                        Array.Copy(groups[groupno], deviceRP48.privateData.Output[linkchannelno].Group, deviceRP48.privateData.Output[linkchannelno].Group.Length);

                        if (j > 0)
                        {
                            SetParamByGroup(InOutType, (byte)(groupno + 1), baselinkchannelno, linkchannelno);   
                        }

                        Array.Copy(groups[groupno], buffer.buffer, deviceRP48.privateData.Output[linkchannelno].Group.Length);
                        // Output channels are addressed in the command as their index plus 8,
                        // inputs by the plain index.
                        SendParamToDevice(CmdLinkGroup, (byte)(linkchannelno + 8), buffer, deviceRP48.privateData.Output[linkchannelno].Group.Length);
                    }
                }
            }

            // Every channel not under any group node has its Group row cleared and the zeros sent,
            // so channels removed from groups are unlinked on the device too.
            if (InOutType == InputType)
            {
                for (int i = 0; i < deviceRP48.privateData.Input.Length; i++)
                {
                    if (linkchannel.Contains(i) == false)
                    {
                        Array.Clear(deviceRP48.privateData.Input[i].Group, 0, deviceRP48.privateData.Input[i].Group.Length);

                        Array.Copy(deviceRP48.privateData.Input[i].Group, buffer.buffer, deviceRP48.privateData.Input[i].Group.Length);
                        SendParamToDevice(CmdLinkGroup, (byte)i, buffer, deviceRP48.privateData.Input[i].Group.Length);
                    }
                }
            }
            else if (InOutType == OutputType)
            {
                for (int i = 0; i < deviceRP48.privateData.Output.Length; i++)
                {
                    if (linkchannel.Contains(i) == false)
                    { 
                        Array.Clear(deviceRP48.privateData.Output[i].Group, 0, deviceRP48.privateData.Output[i].Group.Length);

                        Array.Copy(deviceRP48.privateData.Output[i].Group, buffer.buffer, deviceRP48.privateData.Output[i].Group.Length);
                        SendParamToDevice(CmdLinkGroup, (byte)(i+8), buffer, deviceRP48.privateData.Output[i].Group.Length);
                    }
                }
            }

            //快速刷新
            deviceRP48.GetPrivateData(0);

            this.Cursor = Cursors.Default;
        }

        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Either a group node or one of its channels sets groupIndex to that group's Tag
            // number.
            if (e.Node.Level == 0)
            {
                groupIndex = byte.Parse(e.Node.Tag.ToString());

            }
            else if (e.Node.Level == 1)
            {
                groupIndex = byte.Parse(e.Node.Parent.Tag.ToString());
            }

            // Loads the group's row into the checklist; each SetItemChecked raises ItemCheck,
            // which writes the same value back into the row.
            for (int i = 0; i < chklstModal.Items.Count; i++)
            {
                chklstModal.SetItemChecked(i, groups[groupIndex - 1][i] == 0 ? false : true);
            }
        }

        private void WindowMove(MouseEventArgs e)
        {
            // Calls the base handler first so the form's own MouseMove event still fires.
            base.OnMouseMove(e);

            // On a left-button drag this releases mouse capture and sends a message to the form's
            // own handle; the designer routes the list, tree and checklist MouseMove here too, so
            // dragging over them behaves the same.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0xa1, 0x2, 0);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Every mouse move over the form's own surface goes through WindowMove.
            WindowMove(e);
        }

        private void lstChannel_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMove(e);
        }
    }
}
