/*
 * Couples a GMTrackBar slider and a text box through the slider's integer Value. Each slider
 * change, and each change of ValueRatio or ValueSB, rewrites the box as Value / ValueRatio with
 * ValueSB decimals. Enter in the box parses the number, multiplies it by ValueRatio and rounds it
 * into the slider. The box is rewritten after every Enter, so text that does not parse is replaced
 * by the current value.
 */
using System;
using System.Windows.Forms;
using Gdu.WinFormUI;

namespace AudioControl
{
  // A slider with a box showing its value (Value / ValueRatio, ValueSB decimals) and a caption.
  // A number typed in the box and confirmed with Enter moves the slider.
  public class TraceBarText : UserControl
  {
    public GMTrackBar traceValue;
    private TextBox textValue;
    private Label labelValue;
    private double valueRatio = 1.0;
    private int valueSB = 0;

    public TraceBarText()
    {
      traceValue = new GMTrackBar();
      textValue = new TextBox();
      labelValue = new Label();
      SuspendLayout();
      traceValue.Name = "traceValue";
      traceValue.Location = new System.Drawing.Point(2, 2);
      traceValue.Size = new System.Drawing.Size(160, 24);
      traceValue.ValueChanged += new EventHandler(traceValue_ValueChanged);
      textValue.Name = "textValue";
      textValue.Location = new System.Drawing.Point(166, 2);
      textValue.Size = new System.Drawing.Size(50, 21);
      textValue.KeyPress += new KeyPressEventHandler(textValue_KeyPress);
      labelValue.Name = "labelValue";
      labelValue.AutoSize = true;
      labelValue.Location = new System.Drawing.Point(220, 5);
      Controls.Add(traceValue);
      Controls.Add(textValue);
      Controls.Add(labelValue);
      Size = new System.Drawing.Size(256, 29);
      ResumeLayout(false);
      // Fills the box once at start, since ValueChanged has not fired yet.
      ShowValue();
    }

    public GMTrackBar ValueTraceBar
    {
      get { return traceValue; }
    }

    public TextBox ValueTextBox
    {
      get { return textValue; }
    }

    public Label ValueLabel
    {
      get { return labelValue; }
    }

    // Slider units per unit shown in the box.
    public double ValueRatio
    {
      get { return valueRatio; }
      set { valueRatio = value; ShowValue(); }
    }

    // Decimals shown in the box.
    public int ValueSB
    {
      get { return valueSB; }
      set { valueSB = value; ShowValue(); }
    }

    private void ShowValue()
    {
      // With Value 125, ValueRatio 10 and ValueSB 1 the box shows "12.5".
      textValue.Text = (traceValue.Value / valueRatio).ToString("F" + valueSB);
    }

    private void traceValue_ValueChanged(object sender, EventArgs e)
    {
      ShowValue();
    }

    private void textValue_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar != (char)Keys.Enter)
        return;
      // Handling Enter keeps the key from reaching the text box.
      e.Handled = true;
      double number;
      if (double.TryParse(textValue.Text, out number))
        traceValue.Value = (int)Math.Round(number * valueRatio);
      // Runs whether or not parsing succeeded, so the box always ends up matching the slider.
      ShowValue();
    }
  }
}
