/*
 * Shows and edits one output channel of a DeviceRP48 in a narrow panel. It holds a gain trackbar
 * and text box, mute, phase and bypass toggles, group indicators, and level and compression
 * meters. LoadParamFromDevice casts the base device to DeviceRP48 and calls ShowParam, which
 * copies the channel's entry in privateData.Output into the controls. User edits change
 * privateData first and then send a command to the device. DoAckMsg keeps only messages whose
 * product ID and MAC match this device, then refreshes the view or the meters. LoadParamFromDevice
 * must run before the click and gain handlers, because deviceRP48 starts out null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AudioAPP.Device;
using Gdu.WinFormUI;
using AudioAPP.Utils;
using AudioAPP.Data;

namespace AudioAPP.ModuleForm
{
	public class OutPanelForm : AudioAPP.ModuleForm.ModuleBaseFrm
	{
		public TextBox gainValue;
		public Label LblLine;
		public Button btnDelay;
		public Button btnEQ;
		public Button btnLimit;
		public Button btnComp;
		public Button btnPhase;
		public Button btnMute;
		public GMTrackBar gainBar;

		//设备的引用
		private DeviceRP48 deviceRP48 = null;
		/// <summary>
		/// Number of this channel's equalizer bands with Bypass set. ShowEQButton recounts it, and
		/// btnEQ_Click sets it straight to 0 or 7.
		/// </summary>
		private int EQBypassCount = 0;
        /// <summary>
        /// Added to FrmChannelNo to index the per-channel byte in meter messages, so channel 0
        /// reads data[8].
        /// </summary>
        private byte ChannelNoOffset = 8;
        private Label lblGroup1;
        private Label lblGroup2;
        private Label lblGroup3;
        private Label lblGroup4;
        /// <summary>
        /// Background colours for group labels 1 to 4 when the channel belongs to that group;
        /// 26,26,26 is the ungrouped colour.
        /// </summary>
        private Color GroupedColor_1 = Color.FromArgb(77, 120, 90);
        private Color GroupedColor_2 = Color.FromArgb(99, 180, 150);
        private Color GroupedColor_3 = Color.FromArgb(99, 200, 51);
        private Color GroupedColor_4 = Color.FromArgb(155, 230, 200);
        private VerticalProgressBar proLevel;
        private Label lblLevel;
        private VerticalProgressBar proComp;
        private Label lblComp;
        private System.ComponentModel.IContainer components = null;

		public OutPanelForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Width = 78;

            FrmBackColor = Color.FromArgb(77, 77, 77);
            FrmTitleColor = Color.FromArgb(51, 102, 102);
            SetFormStyle();

			LblLine.BackColor = Color.FromArgb(0, 0, 0);
			gainValue.BackColor = Color.FromArgb(51, 51, 51);
            lblComp.BackColor = Color.FromArgb(26, 26, 26);
            lblLevel.BackColor = Color.FromArgb(26, 26, 26);
            proLevel.BackColor = Color.FromArgb(26, 26, 26);
            proLevel.BarColor = Color.FromArgb(153, 253, 0);
            proComp.BackColor = Color.FromArgb(26, 26, 26);
            proComp.BarColor = Color.FromArgb(153, 253, 0);
            
            lblGroup1.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup2.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup3.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup4.BackColor = Color.FromArgb(26, 26, 26);

			// Stacks LblLine, gainValue and lblComp under the title with 1–2 px gaps, replacing
			// the designer positions.
			LblLine.Left  =lblTitle.Left;
			LblLine.Top = lblTitle.Top+lblTitle.Height+1;
			gainValue.Left = lblTitle.Left;
			gainValue.Top = LblLine.Top+LblLine.Height+1;
            lblComp.Left = gainValue.Left;
            lblComp.Top = gainValue.Top + gainValue.Height + 2;

			SetTraceBarButton(gainBar, 1);

            // Wired here because the designer code attaches only KeyPress to gainValue.
            gainValue.MouseWheel += new MouseEventHandler(GainValue_MouseWheel);
		}

        /// <summary>
        /// Only the sign of Delta counts, so each wheel event moves the bar one SmallChange.
        /// Setting Value raises gainBar_ValueChanged, which stores and sends the new gain.
        /// </summary>
        public void GainValue_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
                gainBar.Value += gainBar.SmallChange;
            else
                gainBar.Value -= gainBar.SmallChange;
        }

		//从设备中获取参数
		public override void LoadParamFromDevice()
		{
			if(theDevice == null)
				return;
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			// Removing before adding keeps exactly one subscription however often this method
			// runs.
			gainBar.ValueChanged -= new System.EventHandler(this.gainBar_ValueChanged);
			gainBar.ValueChanged += new System.EventHandler(this.gainBar_ValueChanged);
			deviceRP48 = (DeviceRP48)theDevice;
			ShowParam();
		}

		public override void ShowParam()
		{
			// Panels for channel numbers at or beyond the device's output count hide themselves
			// and show nothing.
			if (FrmChannelNo >= theDevice.OutchannnelNum)
			{
                this.Hide();
				return;
			}
			// The handler is detached and IsDataUpdating is set, so loading values into the
			// controls doesn't send them back to the device.
			gainBar.ValueChanged -= new System.EventHandler(this.gainBar_ValueChanged);

			IsDataUpdating = true;

			SetCHTitle(deviceRP48.publicData.OutputLabel[FrmChannelNo].CHName, FrmChannelNo, "");
			// Stored gain is the bar value plus 600, and the text shows tenths. A stored 600 gives
			// bar 0 and text "0"; a stored 450 gives bar -150 and text "-15".
			gainBar.Value = deviceRP48.privateData.Output[FrmChannelNo].Gain - 600;
			gainValue.Text = (gainBar.Value / 10.0).ToString();
			SetButtonBackColor(btnMute, deviceRP48.privateData.Output[FrmChannelNo].Mute);
			SetButtonBackColor(btnPhase, deviceRP48.privateData.Output[FrmChannelNo].Phase);
			// For the Bypass fields, 1 paints the button dark and 0 paints it green.
			SetButtonBackColor(btnLimit, deviceRP48.privateData.Output[FrmChannelNo].Limit.Bypass);
			SetButtonBackColor(btnDelay, deviceRP48.privateData.Output[FrmChannelNo].Delay.Bypass);
			SetButtonBackColor(btnComp, deviceRP48.privateData.Output[FrmChannelNo].Compressor.Bypass);

            // Every group label is reset first. The loop then lights only the first entry in Group
            // that equals 1 to 4 and stops, so at most one label is lit.
            lblGroup1.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup2.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup3.BackColor = Color.FromArgb(26, 26, 26);
            lblGroup4.BackColor = Color.FromArgb(26, 26, 26);
            for(int i = 0;i<deviceRP48.privateData.Output[FrmChannelNo].Group.Length;i++)
            {
                if (deviceRP48.privateData.Output[FrmChannelNo].Group[i] == 1)
                {
                    lblGroup1.BackColor = GroupedColor_1;
                    break;
                }
                else if (deviceRP48.privateData.Output[FrmChannelNo].Group[i] == 2)
                {
                    lblGroup2.BackColor = GroupedColor_2;
                    break;
                }
                else if (deviceRP48.privateData.Output[FrmChannelNo].Group[i] == 3)
                {
                    lblGroup3.BackColor = GroupedColor_3;
                    break;
                }
                else if (deviceRP48.privateData.Output[FrmChannelNo].Group[i] == 4)
                {
                    lblGroup4.BackColor = GroupedColor_4;
                    break;
                }
            }
			ShowEQButton();

			IsDataUpdating = false;

			gainBar.ValueChanged += new System.EventHandler(this.gainBar_ValueChanged);
		}

		/// <summary>
		/// Sums Bypass over the first Equalizer_NUM bands. The button goes dark only when the sum
		/// equals Equalizer_NUM; for example, 3 of 5 bypassed gives 3, not 5, so the button turns
		/// green.
		/// </summary>
		private void ShowEQButton()
		{
			EQBypassCount = 0;
			for (int i = 0; i < deviceRP48.Equalizer_NUM; i++)
			{
				EQBypassCount += deviceRP48.privateData.Output[FrmChannelNo].Equalizer[i].Bypass;
			}
			SetButtonBackColor(btnEQ, EQBypassCount == deviceRP48.Equalizer_NUM ? 1 : 0);
		}

		/// <summary>
		/// Phase gets "-" for 0 and "+" otherwise, and then, like every button except mute, falls
		/// through to ESetButtonBackColor for its colour. Mute is red when the flag is nonzero.
		/// </summary>
		private void SetButtonBackColor(Button btn, int flag)
		{
			if (btn == btnPhase)
			{
				if (flag == 0)
				{
					btnPhase.Text = "-";
				}
				else
				{
					btnPhase.Text = "+";
				}
			}
			if (btn == btnMute)
			{
				if (flag == 0)
				{
					btnMute.BackColor = Color.FromArgb(26, 26, 26);
				}
				else
				{
					btnMute.BackColor = Color.Red; 
				}
			}
			else
				ESetButtonBackColor(btn, flag);
		}
		/// <summary>
		/// A flag other than 0 or 1 leaves the colour unchanged.
		/// </summary>
		public void ESetButtonBackColor(Button btn, int flag)
		{
			if (flag == 0)
			{
				btn.BackColor = Color.Green;
			}
            else if (flag == 1)
			{
				btn.BackColor = Color.FromArgb(26, 26, 26);
			}
		}

		//响应设备返回的消息
		public override void DoAckMsg(object o,EventArgs e)
		{
			// Hidden panels for nonexistent channels ignore all messages.
			if(FrmChannelNo >= theDevice.OutchannnelNum)
				return;
			DeviceRP48.DEVICE_MESSAGE myUIMessage;
			myUIMessage = (DeviceRP48.DEVICE_MESSAGE)o;
			// Formats the first six bytes of deviceid as uppercase hex pairs joined by dashes, for
			// example "0A-1B-...", to match the DeviceMAC string format.
			string MAC = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",myUIMessage.deviceid[0]
				,myUIMessage.deviceid[1],myUIMessage.deviceid[2],myUIMessage.deviceid[3]
				,myUIMessage.deviceid[4],myUIMessage.deviceid[5]);
			if(theDevice.ProductID != myUIMessage.productid || !theDevice.DeviceMAC.Equals(MAC))
			{
				return;
			}

			switch(myUIMessage.commandid)	
			{	
			case AudioParam.cmdMute:
				ShowParam();
				break;

			case AudioParam.cmdGain:
				ShowParam();
				break;

			case AudioParam.cmdPhase:
				ShowParam();
				break;
			
			case AudioParam.cmdChannelLevel:
			{	
				// Converts the raw level byte to a dB figure as byte/2 − 103.5; for example, 207
				// gives 0.0 and 0 gives -103.5. The bar takes the raw byte, which fits its Maximum
				// of 255.
				lblLevel.Text = ((double)myUIMessage.data[FrmChannelNo+ChannelNoOffset]/2 - 103.5).ToString("0.0");
			    proLevel.Value = myUIMessage.data[FrmChannelNo+ChannelNoOffset];
			}	
				break;

			case AudioParam.cmdChannelCompLevel:
			{	
                proComp.Value = myUIMessage.data[FrmChannelNo + ChannelNoOffset];
                // The compression readout is the byte divided by 5, rounded to one decimal; for
                // example, 37 gives 7.4.
                lblComp.Text =  Math.Round((double)myUIMessage.data[FrmChannelNo+ChannelNoOffset]/5,1).ToString();
			}	
				break;	
			
			case AudioParam.cmdChLabel:
			case DeviceRP48.CMD_SETLABEL:
				SetCHTitle(deviceRP48.publicData.OutputLabel[FrmChannelNo].CHName, FrmChannelNo, "");
				break;
			
			case DeviceRP48.ctrlSaveDev:
				// After a save, the panel refreshes only when the saved program is the one
				// currently shown.
				if(deviceRP48.CurDocIndex == deviceRP48.publicData.ProgramID)
				{
					ShowParam();
				}
				break;

			case AudioParam.cmdLimit:
			case AudioParam.cmdCompressor:
			case	AudioParam.cmdDelay:
			case	AudioParam.cmdEQ:	
			case DeviceRP48.CMD_GROUP:
				ShowParam();
				break;

			case DeviceRP48.CMD_APP_SWITCHCHANNEL:
				// data[1] must match this panel's InOutType and data[0] names the chosen channel.
				// Every panel of that type clears its selection, and the matching one marks itself
				// and records itself in SelOutChannelNo before all of them reload.
				if (myUIMessage.data[1] == InOutType)
				{
					SetFormSelStatus(0);
					if (FrmChannelNo == myUIMessage.data[0])
					{
						SetFormSelStatus(1);
						deviceRP48.SelOutChannelNo = FrmChannelNo;
					}
					LoadParamFromDevice();
				}
				break;
			}
		}

		//把参数写入设备
		public override void SendParamToDevice(ushort command = 0, byte channelno = 0,object msgparam = null,int lenght = 0 )
		{
			// The command is cast to byte, and the length argument is not passed on; 0 is sent
			// instead.
			theDevice.SendMsgToDevice((byte)command, channelno, msgparam, 0);
		}

		#region 子控件

		/// <summary>
		/// Builds the text the box would hold after this key and parses it, cancelling the key if
		/// parsing fails or the value falls outside -60..15. Backspace passes untouched. For
		/// example, "5" followed by '0' gives "50", which is rejected, and Enter on "-12" sets the
		/// bar to -120.
		/// </summary>
		private void gainValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			TextBox theBox=(TextBox)sender;
			string EditString=theBox.Text;
			if(e.KeyChar == ' ')
				e.KeyChar = (char)0; 
			if(e.KeyChar == (char)8)
			{}
			else 
			{
				// A leading '-' on an empty or fully selected box is accepted without parsing,
				// since "-" alone would not parse.
				if (e.KeyChar == '-')
					if (theBox.Text.Length == 0 || theBox.SelectionLength == theBox.Text.Length)
						return;
				if (e.KeyChar != '\r')
				{
					// The character is inserted at the caret. A full selection is replaced by the
					// key alone; a partial one is removed just after the inserted character.
					EditString=EditString.Insert(theBox.SelectionStart,e.KeyChar.ToString());
					if(theBox.SelectionLength == theBox.Text.Length)
						EditString=e.KeyChar.ToString();
					else if (theBox.SelectionLength >0)
						EditString=EditString.Remove(theBox.SelectionStart+1,theBox.SelectionLength);
				}
				try
				{
					double newValue = double.Parse(EditString);
					if (newValue > 15||newValue< -60 )
					{
						e.KeyChar=(char)0;
					}
					else if (e.KeyChar == '\r')
					{
						// The cast truncates, so "-12.35" becomes -123.
						gainBar.Value=(int)(newValue*10);
					}
				}
				catch
				{
					e.KeyChar=(char)0;
				}
			}
		}

		private void gainBar_ValueChanged(object sender,System.EventArgs e)
		{
			// Nothing happens when the bar already matches the stored gain, for example after
			// ShowParam loaded it.
			if (deviceRP48.privateData.Output[FrmChannelNo].Gain == gainBar.Value+600)
				return;
			gainValue.Text = (gainBar.Value / 10.0).ToString();
			
			// The text still updates while loading, but nothing is stored or sent.
			if (IsDataUpdating)
				return;
			deviceRP48.privateData.Output[FrmChannelNo].Gain = (ushort)(gainBar.Value + 600);
			// Gain, mute and phase address the channel as FrmChannelNo + 11, while limit, delay,
			// compressor and EQ use + 8.
			deviceRP48.SendMsgToDevice(AudioParam.cmdGain, (byte)(FrmChannelNo + 11), deviceRP48.privateData.Output[FrmChannelNo].Gain, 0);
		}

		private void btnMute_Click(object sender, System.EventArgs e)
		{
			// Toggles 0 and 1 with (x + 1) % 2. The button colour isn't changed here; ShowParam
			// repaints it, for example when DoAckMsg receives cmdMute.
			deviceRP48.privateData.Output[FrmChannelNo].Mute
				= (byte)((deviceRP48.privateData.Output[FrmChannelNo].Mute + 1) % 2);
			SendParamToDevice(AudioParam.cmdMute, (byte)(FrmChannelNo+11), 
				deviceRP48.privateData.Output[FrmChannelNo].Mute);
		}

		private void btnPhase_Click(object sender, System.EventArgs e)
		{
			deviceRP48.privateData.Output[FrmChannelNo].Phase
				= (byte)((deviceRP48.privateData.Output[FrmChannelNo].Phase + 1) % 2);
			SendParamToDevice(AudioParam.cmdPhase, (byte)(FrmChannelNo + 11), 
				deviceRP48.privateData.Output[FrmChannelNo].Phase);
		}

		private void btnLimit_Click(object sender, System.EventArgs e)
		{
			deviceRP48.privateData.Output[FrmChannelNo].Limit.Bypass
				= (byte)((deviceRP48.privateData.Output[FrmChannelNo].Limit.Bypass + 1) % 2);
			// The whole Limit structure is sent, followed by a UI_ACK_Select with the channel and
			// 1. The delay and compressor handlers follow the same pattern.
			SendParamToDevice(AudioParam.cmdLimit, (byte)(FrmChannelNo+8),
				deviceRP48.privateData.Output[FrmChannelNo].Limit);
			SendParamToDevice(AudioParam.UI_ACK_Select, FrmChannelNo, 1);
		}

		private void btnEQ_Click(object sender, System.EventArgs e)
		{
			byte flag = 0;
			// A count of 7 clears bypass on every band; any other count sets it on every band.
			// Only bands whose Bypass differs are sent, each wrapped in a UI_EQParam carrying its
			// band index.
			if (EQBypassCount == 7)
			{
				flag = 0;
				EQBypassCount = 0;
			}
			else
			{
				flag = 1;
				EQBypassCount = 7;
			}
			for (int i = 0; i < deviceRP48.Equalizer_NUM; i++)
			{
				if (deviceRP48.privateData.Output[FrmChannelNo].Equalizer[i].Bypass != flag)
				{
					deviceRP48.privateData.Output[FrmChannelNo].Equalizer[i].Bypass = flag;
					UI_EQParam uidata = new UI_EQParam();
					uidata.PEQNo = (byte)i;uidata.EQParam = deviceRP48.privateData.Output[FrmChannelNo].Equalizer[i];
					SendParamToDevice(AudioParam.cmdEQ, (byte)(FrmChannelNo + 8), uidata);
				}
			}
			SendParamToDevice(AudioParam.UI_ACK_Select, FrmChannelNo, 1);
		}
		
		private void btnDelay_Click(object sender, System.EventArgs e)
		{
			deviceRP48.privateData.Output[FrmChannelNo].Delay.Bypass
				= (byte)((deviceRP48.privateData.Output[FrmChannelNo].Delay.Bypass + 1) % 2);
			SendParamToDevice(AudioParam.cmdDelay, (byte)(FrmChannelNo+8),
				deviceRP48.privateData.Output[FrmChannelNo].Delay);
			SendParamToDevice(AudioParam.UI_ACK_Select, FrmChannelNo, 1);
		}

		private void btnComp_Click(object sender, System.EventArgs e)
		{
			deviceRP48.privateData.Output[FrmChannelNo].Compressor.Bypass
				= (byte)((deviceRP48.privateData.Output[FrmChannelNo].Compressor.Bypass + 1) % 2);
			SendParamToDevice(AudioParam.cmdCompressor, (byte)(FrmChannelNo+8),
				deviceRP48.privateData.Output[FrmChannelNo].Compressor);
			SendParamToDevice(AudioParam.UI_ACK_Select, FrmChannelNo, 1);
		}

		/// <summary>
		/// The designer also routes clicks on the group labels, meters and readouts here, so
		/// clicking almost anywhere on the panel requests a channel switch.
		/// </summary>
		private void LblLine_Click(object sender, System.EventArgs e)
		{
			NotifyChannelSwitch();
		}
		#endregion

		#region "Dispose and initialize component"
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.gainBar = new Gdu.WinFormUI.GMTrackBar();
            this.btnDelay = new System.Windows.Forms.Button();
            this.btnEQ = new System.Windows.Forms.Button();
            this.btnLimit = new System.Windows.Forms.Button();
            this.btnComp = new System.Windows.Forms.Button();
            this.btnPhase = new System.Windows.Forms.Button();
            this.btnMute = new System.Windows.Forms.Button();
            this.gainValue = new System.Windows.Forms.TextBox();
            this.LblLine = new System.Windows.Forms.Label();
            this.lblGroup1 = new System.Windows.Forms.Label();
            this.lblGroup2 = new System.Windows.Forms.Label();
            this.lblGroup3 = new System.Windows.Forms.Label();
            this.lblGroup4 = new System.Windows.Forms.Label();
            this.proLevel = new AudioAPP.Data.VerticalProgressBar();
            this.lblLevel = new System.Windows.Forms.Label();
            this.proComp = new AudioAPP.Data.VerticalProgressBar();
            this.lblComp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(4, 4);
            this.lblTitle.Size = new System.Drawing.Size(68, 20);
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
            this.gainBar.BackNormalImage = null;
            this.gainBar.BackPressedImage = null;
            this.gainBar.BarOrientation = System.Windows.Forms.Orientation.Vertical;
            this.gainBar.LargeChange = 1;
            this.gainBar.Location = new System.Drawing.Point(52, 70);
            this.gainBar.Maximum = 150;
            this.gainBar.Minimum = -600;
            this.gainBar.Name = "gainBar";
            this.gainBar.Size = new System.Drawing.Size(24, 133);
            this.gainBar.TabIndex = 13;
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
            this.btnDelay.Location = new System.Drawing.Point(4, 118);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(18, 18);
            this.btnDelay.TabIndex = 7;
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
            this.btnEQ.Location = new System.Drawing.Point(4, 98);
            this.btnEQ.Name = "btnEQ";
            this.btnEQ.Size = new System.Drawing.Size(18, 18);
            this.btnEQ.TabIndex = 8;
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
            this.btnLimit.Location = new System.Drawing.Point(4, 158);
            this.btnLimit.Name = "btnLimit";
            this.btnLimit.Size = new System.Drawing.Size(18, 18);
            this.btnLimit.TabIndex = 9;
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
            this.btnComp.Location = new System.Drawing.Point(4, 138);
            this.btnComp.Name = "btnComp";
            this.btnComp.Size = new System.Drawing.Size(18, 18);
            this.btnComp.TabIndex = 10;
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
            this.btnPhase.Location = new System.Drawing.Point(4, 178);
            this.btnPhase.Name = "btnPhase";
            this.btnPhase.Size = new System.Drawing.Size(18, 18);
            this.btnPhase.TabIndex = 11;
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
            this.btnMute.Location = new System.Drawing.Point(4, 78);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new System.Drawing.Size(18, 18);
            this.btnMute.TabIndex = 12;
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
            this.gainValue.TabIndex = 6;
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
            this.LblLine.TabIndex = 5;
            this.LblLine.Text = "LINE";
            this.LblLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblLine.UseCompatibleTextRendering = true;
            this.LblLine.Visible = false;
            this.LblLine.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup1
            // 
            this.lblGroup1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup1.ForeColor = System.Drawing.Color.White;
            this.lblGroup1.Location = new System.Drawing.Point(4, 215);
            this.lblGroup1.Name = "lblGroup1";
            this.lblGroup1.Size = new System.Drawing.Size(32, 14);
            this.lblGroup1.TabIndex = 19;
            this.lblGroup1.Text = "1";
            this.lblGroup1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup1.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup2
            // 
            this.lblGroup2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup2.ForeColor = System.Drawing.Color.White;
            this.lblGroup2.Location = new System.Drawing.Point(40, 215);
            this.lblGroup2.Name = "lblGroup2";
            this.lblGroup2.Size = new System.Drawing.Size(32, 14);
            this.lblGroup2.TabIndex = 19;
            this.lblGroup2.Text = "2";
            this.lblGroup2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup2.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup3
            // 
            this.lblGroup3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup3.ForeColor = System.Drawing.Color.White;
            this.lblGroup3.Location = new System.Drawing.Point(4, 231);
            this.lblGroup3.Name = "lblGroup3";
            this.lblGroup3.Size = new System.Drawing.Size(32, 14);
            this.lblGroup3.TabIndex = 19;
            this.lblGroup3.Text = "3";
            this.lblGroup3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup3.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // lblGroup4
            // 
            this.lblGroup4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGroup4.ForeColor = System.Drawing.Color.White;
            this.lblGroup4.Location = new System.Drawing.Point(40, 231);
            this.lblGroup4.Name = "lblGroup4";
            this.lblGroup4.Size = new System.Drawing.Size(32, 14);
            this.lblGroup4.TabIndex = 19;
            this.lblGroup4.Text = "4";
            this.lblGroup4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGroup4.Click += new System.EventHandler(this.LblLine_Click);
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
            this.proLevel.TabIndex = 25;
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
            this.lblLevel.TabIndex = 26;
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
            this.proComp.Size = new System.Drawing.Size(7, 116);
            this.proComp.TabIndex = 25;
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
            this.lblComp.TabIndex = 26;
            this.lblComp.Text = "0.0";
            this.lblComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblComp.UseCompatibleTextRendering = true;
            this.lblComp.Click += new System.EventHandler(this.LblLine_Click);
            // 
            // OutPanelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.Controls.Add(this.btnLimit);
            this.Controls.Add(this.btnComp);
            this.Controls.Add(this.btnPhase);
            this.Controls.Add(this.btnMute);
            this.Controls.Add(this.gainValue);
            this.Controls.Add(this.LblLine);
            this.Controls.Add(this.gainBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutPanelForm";
            this.Opacity = 0.1D;
            this.ShowIcon = false;
            this.Text = "OutPanelForm";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Controls.SetChildIndex(this.gainBar, 0);
            this.Controls.SetChildIndex(this.LblLine, 0);
            this.Controls.SetChildIndex(this.gainValue, 0);
            this.Controls.SetChildIndex(this.btnMute, 0);
            this.Controls.SetChildIndex(this.btnPhase, 0);
            this.Controls.SetChildIndex(this.btnComp, 0);
            this.Controls.SetChildIndex(this.btnLimit, 0);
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
		#endregion

    }

}
