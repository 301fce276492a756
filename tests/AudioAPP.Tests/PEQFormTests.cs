using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AudioAPP.Device;
using AudioAPP.ModuleForm;
using AudioControl;
using Xunit;

namespace AudioAPP.Tests
{
    public class PEQFormTests
    {
        [Fact]
        public void TheInputEditorSelectsChannel2AndShowsItsBands()
        {
            // The served device's data is read and written under a lock on it here and in the
            // later wait conditions, and it is set before Connect so the login reads these values.
            lock (StandIn.Device(0))
            {
                ResetInput(1);
                StandIn.Device(0).privateData.Input[1].Equalizer[2].Frequency = 345;
                StandIn.Device(0).privateData.Input[1].Equalizer[2].Level = 230;
                StandIn.Device(0).privateData.Input[1].Equalizer[4].Level = 155;
            }
            DeviceRP48 dev = StandIn.Connect();
            PEQForm frm = Open(dev, 1);
            try
            {
                Chart chart = Get<Chart>(frm, "chart1");
                Assert.Equal("均衡器-In B", frm.lblTitle.Text);
                // Band indices are zero-based but labels and chart points are offset by one, so
                // Equalizer[2] appears as lblEQ3 and Points[3]. These asserts pair level 230 with
                // 8 and level 155 with 0.5, which fits (level − 150) / 10.
                Assert.Equal("345\n8", Get<Label>(frm, "lblEQ3").Text);
                Assert.Equal(345, chart.Series[0].Points[3].XValue);
                Assert.Equal(8, chart.Series[0].Points[3].YValues[0]);
                // Band 4 keeps its reset frequency from EQFreDefault, so only its level changed.
                Assert.Equal("1008\n0.5", Get<Label>(frm, "lblEQ5").Text);
                Assert.Equal(0.5, chart.Series[0].Points[5].YValues[0]);
                // Series[2] is checked as the summed response curve: its highest point must sit
                // near band 3's frequency and gain.
                DataPoint top = chart.Series[2].Points.OrderByDescending(p => p.YValues[0]).First();
                Assert.InRange(top.XValue, 330, 360);
                Assert.InRange(top.YValues[0], 7.5, 8.5);
            }
            finally
            {
                Close(dev, frm);
            }
        }

        [Fact]
        public void ABandFrequencyTypedWithEnterChangesTheBandOnTheDeviceAndTheCurve()
        {
            lock (StandIn.Device(0))
            {
                ResetInput(1);
                // By the same level pairing as the first test, 210 gives about 6, which is the
                // peak range checked below. Band 2 gets type 1 so the chart click later has a
                // non-default type to show.
                StandIn.Device(0).privateData.Input[1].Equalizer[3].Level = 210;
                StandIn.Device(0).privateData.Input[1].Equalizer[1].Type = 1;
            }
            DeviceRP48 dev = StandIn.Connect();
            PEQForm frm = Open(dev, 1);
            try
            {
                // Clicking a band label makes it the band that the frequency box edits.
                Click(Get<Label>(frm, "lblEQ4"));
                TypeIn(Get<NumTextBox>(frm, "ntxtFre"), "2500");
                EQ_Param band = dev.privateData.Input[1].Equalizer[3];
                Assert.Equal(2500, band.Frequency);
                // A frequency edit leaves the band's level and Q as they were.
                Assert.Equal(210, band.Level);
                Assert.Equal(432, band.QValue);
                Assert.True(StandIn.WaitUntil(() => { lock (StandIn.Device(0)) return StandIn.Device(0).privateData.Input[1].Equalizer[3].Equals(band); }));
                DataPoint top = Get<Chart>(frm, "chart1").Series[2].Points.OrderByDescending(p => p.YValues[0]).First();
                Assert.InRange(top.XValue, 2400, 2600);
                Assert.InRange(top.YValues[0], 5.5, 6.5);

                // a click on band 2's point shows its type and leaves band 4's as it was
                Chart chart = Get<Chart>(frm, "chart1");
                DataPoint point = chart.Series[0].Points[2];
                // The point's axis values are converted to pixel coordinates so the mouse events
                // land on the point itself.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(chart.ChartAreas[0].AxisX.ValueToPixelPosition(point.XValue)),
                    (int)Math.Round(chart.ChartAreas[0].AxisY.ValueToPixelPosition(point.YValues[0])), 0);
                StandIn.Invoke(chart, "OnMouseDown", e);
                StandIn.Invoke(chart, "OnMouseUp", e);
                Assert.Equal(1, Get<ComboText>(frm, "cmtEQType").Combo_Box.SelectedIndex);
                // The click only selects band 2 for display and does not copy its type onto band
                // 4, the band that was edited before.
                Assert.Equal(0, dev.privateData.Input[1].Equalizer[3].Type);
                Assert.Equal(1, dev.privateData.Input[1].Equalizer[1].Type);
            }
            finally
            {
                Close(dev, frm);
            }
        }

        [Fact]
        public void CopyingChannel1sEQAndPastingItIntoChannel2MakesThemEqualOnTheDevice()
        {
            lock (StandIn.Device(0))
            {
                ResetInput(0);
                ResetInput(1);
                StandIn.Device(0).privateData.Input[0].Equalizer[1].Frequency = 200;
                StandIn.Device(0).privateData.Input[0].Equalizer[1].Level = 100;
                StandIn.Device(0).privateData.Input[0].Hpf.Frequency = 80;
                StandIn.Device(0).privateData.Input[0].Hpf.Bypass = 0;
            }
            DeviceRP48 dev = StandIn.Connect();
            PEQForm frm = Open(dev, 0);
            try
            {
                Get<Button>(frm, "btnEQCopy").PerformClick();
                // Switching to the second channel is asynchronous, so the title is polled until it
                // names In B before pasting.
                Get<CheckButton>(frm, "checkButton2").SetButton.PerformClick();
                Assert.True(StandIn.WaitUntil(() => frm.lblTitle.Text == "均衡器-In B"));
                Get<Button>(frm, "btnPaste").PerformClick();
                // Flush waits until every queued command has been answered, so the served data
                // below is final.
                StandIn.Flush(dev);
                lock (StandIn.Device(0))
                {
                    InPutParam in1 = StandIn.Device(0).privateData.Input[0], in2 = StandIn.Device(0).privateData.Input[1];
                    Assert.Equal(200, in2.Equalizer[1].Frequency);
                    Assert.Equal(in1.Equalizer, in2.Equalizer);
                    Assert.Equal(in1.Hpf, in2.Hpf);
                    Assert.Equal(in1.Lpf, in2.Lpf);
                }

                // an editor that has no channel selected yet refuses the paste with a message
                PEQForm unselected = new PEQForm(0);
                unselected.SetDevice(dev);
                unselected.Show();
                unselected.CopyEQIndex = 0;
                // The paste shows a modal message box that would block PerformClick. This timer
                // ticks inside the modal loop every 50 ms and closes any open form whose type name
                // contains MessageBox.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        timer.Stop();
                        box.Close();
                    }
                };
                timer.Start();
                try
                {
                    Get<Button>(unselected, "btnPaste").PerformClick();
                }
                finally
                {
                    timer.Dispose();
                    unselected.Close();
                }
            }
            finally
            {
                Close(dev, frm);
            }
        }

        [Fact]
        public void TheSaveButtonWritesTheChannelsEQToAFileThatReadsBackEqual()
        {
            lock (StandIn.Device(0))
            {
                ResetInput(1);
                StandIn.Device(0).privateData.Input[1].Equalizer[6].Frequency = 5000;
                StandIn.Device(0).privateData.Input[1].Lpf.Frequency = 16000;
            }
            DeviceRP48 dev = StandIn.Connect();
            PEQForm frm = Open(dev, 1);
            // GetTempFileName creates an empty file. The dialog writes over it, and it is deleted
            // in finally.
            string file = Path.GetTempFileName();
            try
            {
                // The save dialog is modal: fill in the file name and save once it is up.
                Timer timer = new Timer { Interval = 50 };
                // The tick handler runs inside the modal loop of the save dialog, waits until the
                // dialog is visible, then stops the timer so it acts only once.
                timer.Tick += (s, e) =>
                {
                    EQDocSave dlg = Application.OpenForms.OfType<EQDocSave>().FirstOrDefault();
                    if (dlg != null && dlg.Visible)
                    {
                        timer.Stop();
                        try
                        {
                            Get<TextBox>(dlg, "txtFileName").Text = file;
                            Get<Button>(dlg, "btnSave").PerformClick();
                        }
                        finally
                        {
                            dlg.Close();
                        }
                    }
                };
                timer.Start();
                Get<Button>(frm, "btnEQSave").PerformClick();
                timer.Dispose();
                // The file is read back through the device's binary loader. EQIndex holds the
                // channel the editor was showing.
                EQDocParam back = (EQDocParam)dev.GetPriDataFromBinFile(file, typeof(EQDocParam));
                Assert.Equal(1, back.EQIndex);
                Assert.Equal(5000, back.Equalizer[6].Frequency);
                Assert.Equal(dev.privateData.Input[1].Equalizer, back.Equalizer);
                Assert.Equal(dev.privateData.Input[1].Hpf, back.Hpf);
                Assert.Equal(dev.privateData.Input[1].Lpf, back.Lpf);
            }
            finally
            {
                File.Delete(file);
                Close(dev, frm);
            }
        }

        // Opens the input PEQ editor on a channel as MainForm.HomeBackPanel_MouseClick does, and waits for it to select the channel.
        private static PEQForm Open(DeviceRP48 dev, byte channel)
        {
            // SetDevice comes before the notify hook and Show, and the switch command is sent only
            // once the form is showing and hooked up.
            PEQForm frm = new PEQForm(0);
            frm.InOutType = 0;
            frm.FrmChannelNo = channel;
            dev.SelInChannelNo = channel;
            frm.SetDevice(dev);
            dev.SetMsgNotifyMethod += frm.AckMsgNotify;
            frm.Show();
            dev.SendMsgToDevice(DeviceRP48.CMD_APP_SWITCHCHANNEL, channel, (byte)0);
            Button button = Get<CheckButton>(frm, "checkButton" + (channel + 1)).SetButton;
            // A selected channel button takes the same colour as its border, so matching colours
            // mean the device has confirmed the switch.
            Assert.True(StandIn.WaitUntil(() => button.BackColor == button.FlatAppearance.BorderColor));
            return frm;
        }

        private static void Close(DeviceRP48 dev, Form frm)
        {
            // The device thread is stopped before the form is closed and disposed.
            dev.StopDeviceThread();
            frm.Close();
            frm.Dispose();
        }

        // The stand-in's input channel back to flat EQ, both crossovers off.
        private static void ResetInput(int ch)
        {
            InPutParam input = StandIn.Device(0).privateData.Input[ch];
            for (int i = 0; i < input.Equalizer.Length; i++)
            {
                // Each band is reset to the default frequency at its own index in EQFreDefault.
                // Callers hold the lock on the served device.
                input.Equalizer[i].EQInit(DeviceRP48.EQFreDefault[i]);
            }
            StandIn.Device(0).privateData.Input[ch].Hpf = new Xover(20);
            StandIn.Device(0).privateData.Input[ch].Lpf = new Xover(22000);
        }

        // Types text into a number box, key by key through its filter, then Enter.
        private static void TypeIn(NumTextBox box, string text)
        {
            // OnKeyPress is protected on Control, so it is reached through reflection to pass each
            // key through the box's own key filter.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            // Selecting all the text first makes the first accepted character replace the old
            // value.
            box.NumberText.SelectAll();
            foreach (char c in text + "\r")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                onKeyPress.Invoke(box.NumberText, new object[] { e });
                // A character the filter leaves unhandled is inserted by hand. Enter is only
                // passed to the filter, which commits the value.
                if (!e.Handled && c != '\r')
                {
                    box.NumberText.SelectedText = c.ToString();
                }
            }
        }

        /// <summary>
        /// Raises the click as a real click would, so the label's click handlers run.
        /// </summary>
        private static void Click(Control control)
        {
            StandIn.Invoke(control, "OnClick", EventArgs.Empty);
        }

        private static T Get<T>(object o, string name)
        {
            // This reads a private instance field by name. A missing name leads to a
            // NullReferenceException, and a field of the wrong type leads to an
            // InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
