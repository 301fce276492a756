/*
 * Checks the AudioControl library: DrawEQLine's response curve H, sampled at the frequencies in
 * FreqTable, is compared against textbook filter levels, then the text-entry controls and
 * FunForm's shaped window are tested. The control tests call protected event methods through
 * reflection, so a key press runs the same handlers that a user's typing would. Results are read
 * straight from the controls' public parts.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AudioControl;
using Xunit;

namespace AudioAPP.Tests
{
    public class DrawEQLineTests
    {
        /// <summary>
        /// A table index well inside both ends, so the curve's first and last points lie far from
        /// any filter placed here.
        /// </summary>
        private const int Centre = 186;

        // Index of the table frequency nearest to f.
        private static int Nearest(DrawEQLine eq, double f)
        {
            // Distance is the size of the log of the ratio, so 500 and 2000 are equally far from
            // 1000. On a tie the lower index is kept.
            int best = 0;
            for (int i = 1; i < eq.FreqTable.Length; i++)
                if (Math.Abs(Math.Log(eq.FreqTable[i] / f)) < Math.Abs(Math.Log(eq.FreqTable[best] / f)))
                    best = i;
            return best;
        }

        [Fact]
        public void PeakReadsItsGainAtItsCentreAndNothingFarAway()
        {
            DrawEQLine eq = new DrawEQLine();
            eq.SetPEQ(eq.FreqTable[Centre], 2.0, 6.0, 0);
            Assert.Equal(6.0, eq.H[Centre], 3);
            Assert.InRange(eq.H[0], -0.1, 0.1);
            Assert.InRange(eq.H[eq.H.Length - 1], -0.1, 0.1);
        }

        /// <summary>
        /// Fourth-order Butterworth is 10·log10(1 + 2^8) = 24.10 dB down one octave from its
        /// cutoff. Fourth-order Linkwitz-Riley is two second-order Butterworths in series:
        /// 2·10·log10(1 + 2^4) = 24.61 dB, and 6.02 dB down at the cutoff.
        /// </summary>
        [Theory]
        [InlineData(1, -3.01, -24.10)]   // Butterworth 24 dB/oct
        [InlineData(2, -6.02, -24.61)]   // Linkwitz-Riley 24 dB/oct
        public void CrossOverLevelAtItsFrequencyAndAnOctaveBeyond(int filterType, double atCutoff, double octaveBeyond)
        {
            DrawEQLine lowPass = new DrawEQLine();
            lowPass.SetCrossOver(lowPass.FreqTable[Centre], 1, filterType, 3);
            Assert.Equal(atCutoff, lowPass.H[Centre], 2);
            Assert.True(lowPass.H[0] > -0.01);

            DrawEQLine highPass = new DrawEQLine();
            // The high pass sits an octave above Centre, so H[Centre] reads its level one octave
            // below its cutoff.
            highPass.SetCrossOver(2 * highPass.FreqTable[Centre], 0, filterType, 3);
            Assert.Equal(octaveBeyond, highPass.H[Centre], 2);
            Assert.True(highPass.H[highPass.H.Length - 1] > -0.01);
        }

        [Fact]
        public void BesselIsThreeDecibelsDownAtItsFrequency()
        {
            DrawEQLine eq = new DrawEQLine();
            eq.SetCrossOver(eq.FreqTable[Centre], 1, 0, 1);
            Assert.Equal(-3.01, eq.H[Centre], 2);
            Assert.True(eq.H[Nearest(eq, 2 * eq.FreqTable[Centre])] < -6.0);
        }

        [Fact]
        public void ResponsesAddUp()
        {
            // Separate instances show that each filter added to one DrawEQLine adds its decibels
            // to H, as filters in series multiply in linear terms.
            DrawEQLine both = new DrawEQLine(), peak = new DrawEQLine(), highPass = new DrawEQLine();
            both.SetCrossOver(100, 0, 1, 1);
            both.SetPEQ(1000, 1.0, -4.5, 0);
            highPass.SetCrossOver(100, 0, 1, 1);
            peak.SetPEQ(1000, 1.0, -4.5, 0);
            for (int i = 0; i < both.H.Length; i++)
                Assert.Equal(highPass.H[i] + peak.H[i], both.H[i], 9);
            Assert.InRange(both.H[Nearest(both, 1000)], -4.6, -4.4);
        }
    }

    public class ControlTests
    {
        // Raises the control's KeyPress event as a key typed by the user does.
        private static KeyPressEventArgs Press(Control control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is reached through reflection. Returning the args
            // lets a test read Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { e });
            return e;
        }

        [Fact]
        public void TraceBarTextMovesItsSliderToATypedValue()
        {
            TraceBarText bar = new TraceBarText();
            bar.ValueTraceBar.Maximum = 48000;
            // With ValueRatio 48, the typed 10.5 becomes 10.5 × 48 = 504 on the slider, and the
            // text is rewritten with two decimals.
            bar.ValueRatio = 48;
            bar.ValueSB = 2;
            bar.ValueTextBox.Text = (10.5).ToString();
            Press(bar.ValueTextBox, '\r');
            Assert.Equal(504, bar.ValueTraceBar.Value);
            Assert.Equal((10.5).ToString("F2"), bar.ValueTextBox.Text);

            bar.ValueTextBox.Text = "5000";
            // 5000 × 48 = 240000 is past the slider's Maximum, and the slider stops at 48000.
            Press(bar.ValueTextBox, '\r');
            Assert.Equal(48000, bar.ValueTraceBar.Value);
        }

        [Fact]
        public void NumTextBoxRefusesANumberOutsideItsRange()
        {
            NumTextBox box = new NumTextBox();
            box.Minimum = 20;
            box.Maximum = 22000;
            box.NumberText.Text = "1000";
            box.NumberText.Text = "30000";
            // Enter with 30000, above the Maximum of 22000, puts back the last value that was in
            // range.
            Press(box.NumberText, '\r');
            Assert.Equal("1000", box.NumberText.Text);

            // Handled set to true means the key is swallowed: a decimal point is refused, while a
            // digit goes through.
            Assert.True(Press(box.NumberText, '.').Handled);   // no decimals allowed
            Assert.False(Press(box.NumberText, '5').Handled);
        }

        // The curve (tension 0.3) bulges a little beyond the points it passes through, which lie on the form's
        // edges, so the region covers the whole form and follows its size.
        [Fact]
        public void FunFormTakesTheCurveAsItsRegionOnResize()
        {
            using (FunForm form = new FunForm())
            using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
            {
                form.Size = new Size(300, 200);
                RectangleF small = form.Region.GetBounds(g);
                Assert.True(form.Region.IsVisible(new Point(150, 100)));
                // (310, 210) is outside the region at 300 × 200 and must fall inside after the
                // resize, which shows the region is rebuilt.
                Assert.False(form.Region.IsVisible(new Point(310, 210)));
                form.Size = new Size(600, 400);
                RectangleF large = form.Region.GetBounds(g);
                Assert.InRange(small.Width, 300, 320);
                Assert.InRange(large.Width, 600, 640);
                Assert.InRange(large.Height, 400, 430);
                Assert.True(form.Region.IsVisible(new Point(310, 210)));
            }
        }
    }
}
