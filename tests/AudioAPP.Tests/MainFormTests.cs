using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AudioAPP.Data;
using AudioAPP.Device;
using AudioAPP.ModuleForm;
using AudioControl;
using RP48Device;
using Xunit;

namespace AudioAPP.Tests
{
    public class MainFormTests : IClassFixture<MainFormTests.App>
    {
        // The program as a user starts it: the main window shown, the stand-in's first device found by the scan,
        // chosen in the list and connected with its password.
        public class App : IDisposable
        {
            /// <summary>
            /// Main and Dev are shared by every test in the class. Dev stays null if the scan never
            /// lists the device, and each test then fails on it.
            /// </summary>
            public readonly MainForm Main;
            public readonly DeviceRP48 Dev;

            public App()
            {
                ServedDevice sd = StandIn.Device(0);
                // the preset the program loads on connecting (put back as it was at the end)
                lock (sd)
                {
                    // Each value is read back by some test: In A's gain 630 and its third EQ band
                    // level 200 by the channel copy, In D's 612 as 1.2 on its strip, Out 6's mute
                    // as a red button, Out 4's compressor bypass on the home page, and output 8's
                    // delay of 384 in the delay editor.
                    sd.privateData.Input[0].Gain = 630;
                    sd.privateData.Input[0].Equalizer[2].Level = 200;
                    sd.privateData.Input[3].Gain = 612;
                    sd.privateData.Output[5].Mute = 1;
                    sd.privateData.Output[3].Compressor.Bypass = 1;
                    for (int i = 0; i < 8; i++)
                    {
                        sd.privateData.Output[i].Delay.Dealy = (ushort)(48 * (i + 1));
                    }
                }
                // DevicePanelList is static, so it is cleared to hold only this window's panels.
                PublicData.DevicePanelList.Clear();
                ScanDeviceThread.bCanRecv = true;
                Main = new MainForm();
                Main.Show();
                FlowLayoutPanel list = Get<FlowLayoutPanel>(Main, "pnlDevList");
                // 15000 gives the scan a long limit to list both served devices.
                StandIn.WaitUntil(() => list.Controls.Count == 2, 15000);
                DevicePanel panel = list.Controls.OfType<DevicePanel>().FirstOrDefault(p => ((DeviceRP48)p.Tag).DeviceIP == sd.IP);
                if (panel == null)
                {
                    return;
                }
                Dev = (DeviceRP48)panel.Tag;
                bool loaded = false;
                // Connecting is taken as finished once a GETPRIMODE message comes through.
                Dev.SetMsgNotifyMethod += msg => loaded |= ((DeviceRP48.DEVICE_MESSAGE)msg).commandid == DeviceRP48.CMD_GETPRIMODE;
                // OnClick selects the panel as a user's click does, and the connect button then
                // acts on it.
                StandIn.Invoke(panel, "OnClick", EventArgs.Empty);
                Get<TextBox>(Main, "txtPassword").Text = StandIn.Password;
                Get<Button>(Main, "btnConnect").PerformClick();
                StandIn.WaitUntil(() => loaded);
            }

            public void Dispose()
            {
                Main.Close();
                Main.Dispose();
                PublicData.DevicePanelList.Clear();
                // The served device's data is replaced with a new Private_Data(4, 8, 7), which
                // drops the preset and every change the tests made.
                lock (StandIn.Device(0)) StandIn.Device(0).privateData = new Private_Data(4, 8, 7);
            }

            public T View<T>(string name) where T : Control
            {
                // Views are child controls of pnlViews, looked up by control name such as
                // InPanelForm3.
                return (T)Get<Panel>(Main, "pnlViews").Controls[name];
            }
        }

        private readonly App program;
        private readonly ServedDevice sd = StandIn.Device(0);

        public MainFormTests(App program)
        {
            this.program = program;
        }

        private static T Get<T>(object owner, string field)
        {
            // Only the owner's own fields and public inherited ones are found. A private field
            // declared in a base class returns null and fails.
            return (T)owner.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private bool DeviceHas(Func<Private_Data, bool> cond)
        {
            // The condition reads the served data under the same lock that the fixture and the
            // other tests take.
            return StandIn.WaitUntil(() => { lock (sd) return cond(sd.privateData); });
        }

        // A press and click of the left button on the home page.
        private Form PressHome(int x, int y)
        {
            HomeForm home = program.View<HomeForm>("HomeForm");
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            // Mouse down, then click: the order a real press gives.
            StandIn.Invoke(home.BackPnl, "OnMouseDown", e);
            StandIn.Invoke(home.BackPnl, "OnMouseClick", e);
            // Single requires exactly one owned form, the editor just opened, with none left over
            // from earlier tests.
            Form editor = program.Main.OwnedForms.Single();
            StandIn.WaitUntil(() => editor.Visible);
            return editor;
        }

        // Clicks opener, which shows a T modally; drive works the dialog once it is shown, then it is closed.
        private static void WithDialog<T>(Button opener, Action<T> drive) where T : Form
        {
            ExceptionDispatchInfo failed = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop that the click enters while the dialog is shown.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                {
                    return;
                }
                // Stopped before drive runs, so a second tick cannot work the same dialog.
                timer.Stop();
                try
                {
                    drive(dialog);
                }
                catch (Exception ex)
                {
                    // An exception thrown here would surface inside the dialog's message loop
                    // rather than in the test. It is held with its stack and rethrown after the
                    // click returns.
                    failed = ExceptionDispatchInfo.Capture(ex);
                }
                // Closing ends the modal loop, which lets PerformClick return.
                dialog.Close();
            };
            timer.Start();
            opener.PerformClick();
            timer.Dispose();
            if (failed != null)
            {
                failed.Throw();
            }
        }

        [Fact]
        public void TheMainWindowListsTheDevicesTheScanFinds()
        {
            FlowLayoutPanel list = Get<FlowLayoutPanel>(program.Main, "pnlDevList");
            Assert.Equal(new[] { "127.0.0.1 RP48-1", "127.0.0.2 RP48-2" },
                list.Controls.OfType<DevicePanel>().Select(p => ((DeviceRP48)p.Tag).DeviceIP + " " + ((DeviceRP48)p.Tag).DeviceName).OrderBy(s => s));
            // The panel list and the static DevicePanelList must hold the same panels in the same
            // order.
            Assert.Equal(list.Controls.Cast<Control>(), PublicData.DevicePanelList);
        }

        [Fact]
        public void ConnectingFillsTheStripsAndTheHomePageFromThePreset()
        {
            // In D's preset gain of 612 shows as 1.2. The strip reads the gain in steps of 0.1
            // from 600, just as -12.5 gives 475 in another test.
            Assert.True(StandIn.WaitUntil(() => program.View<InPanelForm>("InPanelForm4").gainValue.Text == "1.2"));
            Assert.Equal("RP48-1 已连接", Get<Label>(program.Main, "lblStatus").Text);
            Assert.Equal(Color.Red, program.View<OutPanelForm>("OutPanelForm6").btnMute.BackColor);
            // the name bar of a compressor frame is red when it is bypassed: output 4's, not output 3's
            Bitmap home = program.View<HomeForm>("HomeForm").TmpImage;
            Assert.Equal(Color.Red.ToArgb(), home.GetPixel(1047, 244).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), home.GetPixel(1047, 182).ToArgb());

            // drawn again after the page is resized, the page's image takes the new size
            HomeForm page = program.View<HomeForm>("HomeForm");
            // Height changes by 40 and is taken back in finally, so other tests see the page at
            // its usual size.
            page.Height += 40;
            try
            {
                page.DrawHomePage(page.Width_Ratio, page.Height_Ratio);
                Assert.Equal(page.BackPnl.Size, page.TmpImage.Size);
            }
            finally
            {
                page.Height -= 40;
                page.DrawHomePage(page.Width_Ratio, page.Height_Ratio);
            }
        }

        [Fact]
        public void ConnectingToADeviceThatCannotBeReachedGivesUp()
        {
            FlowLayoutPanel list = Get<FlowLayoutPanel>(program.Main, "pnlDevList");
            DevicePanel other = list.Controls.OfType<DevicePanel>().Single(p => p.Tag != program.Dev);
            DeviceRP48 dev = (DeviceRP48)other.Tag;
            string ip = dev.DeviceIP;
            // The other panel's device is pointed at an address nothing answers. Its address and
            // the selected panel are put back in finally.
            dev.DeviceIP = "127.0.0.3";     // nothing answers there
            Label status = Get<Label>(program.Main, "lblStatus");
            string text = status.Text;
            try
            {
                StandIn.Invoke(other, "OnClick", EventArgs.Empty);
                Get<Button>(program.Main, "btnConnect").PerformClick();
                Assert.True(StandIn.WaitUntil(() => status.Text == "无法连接 " + dev.DeviceName));
                // The connect timer being off shows that the program stopped retrying.
                Assert.False(Get<Timer>(program.Main, "tmrConnect").Enabled);
            }
            finally
            {
                dev.DeviceIP = ip;
                StandIn.Invoke(list.Controls.OfType<DevicePanel>().Single(p => p.Tag == program.Dev), "OnClick", EventArgs.Empty);
                status.Text = text;
            }
        }

        [Fact]
        public void StripMutesAndATypedGainReachTheDevice()
        {
            InPanelForm in3 = program.View<InPanelForm>("InPanelForm3");
            // the strip's buttons act on the selected input: the press that focuses a button selects its strip
            in3.btnMute.Focus();
            Assert.True(StandIn.WaitUntil(() => program.Dev.SelInChannelNo == 2));
            // The assertion takes mute as 0 or 1, so 1 minus the old value is the toggled state.
            byte in3Mute = program.Dev.privateData.Input[2].Mute;
            in3.btnMute.PerformClick();
            Assert.True(DeviceHas(d => d.Input[2].Mute == 1 - in3Mute));

            // An output strip's mute needs no selection first.
            byte out5Mute = program.Dev.privateData.Output[4].Mute;
            program.View<OutPanelForm>("OutPanelForm5").btnMute.PerformClick();
            Assert.True(DeviceHas(d => d.Output[4].Mute == 1 - out5Mute));

            TextBox gain = program.View<InPanelForm>("InPanelForm2").gainValue;
            gain.Text = "-12.5";
            // -12.5 is 125 steps of 0.1 below 600, giving 475.
            StandIn.Invoke(gain, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.True(DeviceHas(d => d.Input[1].Gain == 475));
        }

        [Fact]
        public void AMalformedAddressIsRefusedWithAMessage()
        {
            TextBox ip = Get<TextBox>(program.Main, "txtIP");
            Label status = Get<Label>(program.Main, "lblStatus");
            string text = status.Text;
            ip.Text = "";
            try
            {
                Get<Button>(program.Main, "btnChangeIP").PerformClick();
                Assert.Equal("IP地址格式错误", status.Text);
                Assert.Equal("127.0.0.1", program.Dev.DeviceIP);
            }
            finally
            {
                ip.Text = program.Dev.DeviceIP;
                status.Text = text;
            }
        }

        [Fact]
        public void AllOutputsMuteReachesAllEightOutputs()
        {
            Get<Button>(program.View<AllOutPanelForm>("AllOutPanelForm"), "btnMute").PerformClick();
            // One press must mute all eight outputs on the device.
            Assert.True(DeviceHas(d => d.Output.All(o => o.Mute == 1)));
        }

        [Fact]
        public void TheInput2CompressorFrameOpensItsEditorWhoseBypassReachesTheDevice()
        {
            // (500, 90) lands on input 2's compressor frame on the home page.
            COMPForm editor = Assert.IsType<COMPForm>(PressHome(500, 90));
            try
            {
                Assert.Equal("压缩器-In B", editor.lblTitle.Text);
                // the ratio's end point follows the threshold slider; dragged down to the threshold it sets the highest ratio
                Chart chart = Get<Chart>(editor, "chart1");
                TraceBarText threshold = Get<TraceBarText>(editor, "trbThreshold"), ratio = Get<TraceBarText>(editor, "trbRatio");
                Axis y = chart.ChartAreas[0].AxisY;
                // The threshold is set to the value at a whole pixel near -30, so the later drag
                // to that pixel row lands exactly on it.
                int py = (int)Math.Round(y.ValueToPixelPosition(-30));
                double level = Math.Round(y.PixelPositionToValue(py), 1);
                // With the ratio slider at 40, the end point at x 24 is threshold + (24 −
                // threshold)/4, a slope of 1/4. For a threshold of -30 that is -30 + 54/4 = -16.5.
                ratio.ValueTraceBar.Value = 40;
                threshold.ValueTraceBar.Value = (int)Math.Round(level * 10);
                Assert.Equal(level + (24 - level) / 4, chart.Series[0].Points[2].YValues[0], 6);
                int px = (int)Math.Round(chart.ChartAreas[0].AxisX.ValueToPixelPosition(24));
                // The drag starts on the end point at x 24 and ends on the threshold's row, which
                // flattens the line above the threshold.
                StandIn.Invoke(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, px, (int)Math.Round(y.ValueToPixelPosition(chart.Series[0].Points[2].YValues[0])), 0));
                StandIn.Invoke(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, px, py, 0));
                StandIn.Invoke(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, px, py, 0));
                Assert.Equal(1000, ratio.ValueTraceBar.Value);
                byte bypass;
                lock (sd) bypass = sd.privateData.Input[1].Compressor.Bypass;
                Get<Button>(editor, "BtnComp").PerformClick();
                // The bypass button must toggle the served device's Input[1] bypass, which was
                // read under lock before the press.
                Assert.True(DeviceHas(d => d.Input[1].Compressor.Bypass == 1 - bypass));
                editor.CloseButton.PerformClick();
                // The close button must remove the editor from the main window's owned forms.
                Assert.Empty(program.Main.OwnedForms);
            }
            finally
            {
                editor.Close();
            }
        }

        [Fact]
        public void AnOutputDelayFrameOpensTheOutputDelayEditorWhoseClearAllZeroesEveryOutput()
        {
            // (970, 150) lands on output 3's delay frame; the editor shown is an InDelayForm all
            // the same.
            InDelayForm editor = Assert.IsType<InDelayForm>(PressHome(970, 150));
            try
            {
                Assert.Equal("延时-Out 3", editor.lblTitle.Text);
                // Slider 8 shows output 8's preset delay, 48 × 8 = 384.
                Assert.Equal(48 * 8, Get<TraceBarText>(editor, "traceBarText8").ValueTraceBar.Value);
                Get<Button>(editor, "BtnClearAll").PerformClick();
                Assert.True(DeviceHas(d => d.Output.All(o => o.Delay.Dealy == 0)));
            }
            finally
            {
                editor.Close();
            }
        }

        [Fact]
        public void ChannelCopyCopiesInput1sGainAndEQToInputs2And3()
        {
            WithDialog<ChannelCopy>(Get<Button>(program.Main, "btnCopy"), dialog =>
            {
                foreach (string box in new[] { "chbGain", "chbPEQ", "chbBox2", "chbBox3" })
                {
                    Get<CheckBox>(dialog, box).Checked = true;
                }
                Get<Button>(dialog, "btnOK").PerformClick();
            });
            // Waiting for In C's third EQ band to take In A's 200 shows that the copy arrived.
            // Flush comes before the other fields are read together.
            Assert.True(DeviceHas(d => d.Input[2].Equalizer[2].Level == 200));
            StandIn.Flush(program.Dev);
            lock (sd)
            {
                InPutParam[] input = sd.privateData.Input;
                Assert.Equal(new[] { 630, 630, 630 }, new int[] { input[0].Gain, input[1].Gain, input[2].Gain });
                // Equalizer arrays compare element by element, so every band must match.
                Assert.Equal(input[0].Equalizer, input[1].Equalizer);
                Assert.Equal(input[0].Equalizer, input[2].Equalizer);
            }

            // all channels: the four inputs of the destination
            WithDialog<ChannelCopy>(Get<Button>(program.Main, "btnCopy"), dialog =>
            {
                // chkAll selects every input as a destination, so the phase check covers all four.
                Get<CheckBox>(dialog, "chkAll").Checked = true;
                Get<CheckBox>(dialog, "chbPhase").Checked = true;
                Get<Button>(dialog, "btnOK").PerformClick();
            });
            byte phase = program.Dev.privateData.Input[0].Phase;
            Assert.True(DeviceHas(d => d.Input.All(i => i.Phase == phase)));
        }

        [Fact]
        public void ChannelLinkOKSendsTheGroupsThatTheDevicesLinkedChannelFollows()
        {
            // In D's phase is set opposite to In C's in the program's copy, so the effect of the
            // link can be seen.
            program.Dev.privateData.Input[3].Phase = (byte)(1 - program.Dev.privateData.Input[2].Phase);
            WithDialog<ChannelLinkForm>(Get<Button>(program.Main, "btnLink"), dialog =>
            {
                Get<CheckedListBox>(dialog, "chklstModal").SetItemChecked(1, true);     // PHASE, in group 1
                ListBox channels = Get<ListBox>(dialog, "lstChannel");
                for (int i = 0; i < channels.Items.Count; i++)
                {
                    // Only In C and In D are selected before Add puts them into the group.
                    channels.SetSelected(i, channels.Items[i].ToString().StartsWith("In C") || channels.Items[i].ToString().StartsWith("In D"));
                }
                Get<Button>(dialog, "btnAdd").PerformClick();
                // button1 confirms the dialog. The assertion below runs inside drive, so a failure
                // is rethrown after the dialog closes.
                Get<Button>(dialog, "button1").PerformClick();
                // In D, newly linked, takes In C's phase
                Assert.Equal(program.Dev.privateData.Input[2].Phase, program.Dev.privateData.Input[3].Phase);
            });
            // Slot 1 set to 1 is the PHASE group that both channels now belong to.
            byte[] group = { 0, 1, 0, 0, 0, 0, 0, 0, 0 };
            Assert.True(DeviceHas(d => d.Input[2].Group.SequenceEqual(group) && d.Input[3].Group.SequenceEqual(group)));

            // the program sends In C's phase only: the device sets In D, linked with it, itself
            Button phase = Get<Button>(program.View<InPanelForm>("InPanelForm3"), "btnPhase");
            phase.Focus();
            Assert.True(StandIn.WaitUntil(() => program.Dev.SelInChannelNo == 2));
            byte in3Phase = program.Dev.privateData.Input[2].Phase;
            phase.PerformClick();
            Assert.True(DeviceHas(d => d.Input[2].Phase == 1 - in3Phase && d.Input[3].Phase == 1 - in3Phase));
        }

        [Fact]
        public void TheLevelRepliesMoveTheStripsMeters()
        {
            // The served device's output 8 is set up so that its level replies give the readings
            // asserted below.
            lock (sd)
            {
                sd.privateData.Output[7].Mute = 0;
                sd.privateData.Output[7].Gain = 700;
                sd.privateData.Output[7].Compressor.Bypass = 0;
                sd.privateData.Output[7].Compressor.Threshold = 900;
                sd.privateData.Output[7].Compressor.Ratio = 20;
            }
            OutPanelForm out8 = program.View<OutPanelForm>("OutPanelForm8");
            InPanelForm in4 = program.View<InPanelForm>("InPanelForm4");
            // Waits until both labels show the expected readings before the meters are checked.
            Assert.True(StandIn.WaitUntil(() => Get<Label>(out8, "lblLevel").Text == "10.0" && Get<Label>(out8, "lblComp").Text == "5"));
            Assert.Equal(227, Get<VerticalProgressBar>(out8, "proLevel").Value);
            Assert.Equal(25, Get<VerticalProgressBar>(out8, "proComp").Value);
            Assert.Equal("1.0", Get<Label>(in4, "lblLevel").Text);
            Assert.Equal(209, Get<VerticalProgressBar>(in4, "proLevel").Value);
        }
    }
}
