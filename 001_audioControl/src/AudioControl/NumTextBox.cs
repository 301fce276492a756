/*
 * Keeps NumberText holding a valid number through three handlers that share lastText. KeyPress
 * refuses any character that would break the sign, digits and decimals pattern, and TextChanged
 * remembers each text that parses inside Minimum..Maximum. Enter or leaving the box puts that
 * remembered text back when the current one is out of range.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AudioControl
{
  // A captioned box that takes only a number inside Minimum..Maximum with at most NumDecimal decimals:
  // other keys are refused while typing, and a number out of range is put back to the last good one
  // on Enter or on leaving the box.
  public class NumTextBox : UserControl
  {
    public TextBox NumberText { get; }
    public Label NumberLabel { get; }
    public double Maximum { get; set; } = 100;
    public double Minimum { get; set; } = 0;
    public int NumDecimal { get; set; } = 0;
    private string lastText;

    public NumTextBox()
    {
      NumberText = new TextBox();
      NumberLabel = new Label();
      SuspendLayout();
      NumberLabel.AutoSize = true;
      NumberLabel.Dock = DockStyle.Left;
      NumberText.Dock = DockStyle.Right;
      NumberText.Width = 60;
      NumberText.TextChanged += new EventHandler(NumberText_TextChanged);
      NumberText.KeyPress += new KeyPressEventHandler(NumberText_KeyPress);
      NumberText.Leave += new EventHandler(NumberText_Leave);
      Controls.Add(NumberText);
      Controls.Add(NumberLabel);
      Size = new System.Drawing.Size(149, 26);
      ResumeLayout(false);
      // Set after the handlers are attached, so TextChanged runs; with the default range 0..100
      // this records "0" as the first lastText.
      NumberText.Text = "0";
    }

    private bool InRange(string text)
    {
      double value;
      return double.TryParse(text, out value) && value >= Minimum && value <= Maximum;
    }

    private void CheckValue()
    {
      if (!InRange(NumberText.Text))
        NumberText.Text = lastText;
    }

    private void NumberText_TextChanged(object sender, EventArgs e)
    {
      if (InRange(NumberText.Text))
        lastText = NumberText.Text;
    }

    private void NumberText_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        // Marking Enter handled keeps the key from reaching the text box.
        e.Handled = true;
        CheckValue();
        return;
      }
      // Backspace and other control keys pass unchecked; CheckValue catches whatever they leave
      // behind.
      if (char.IsControl(e.KeyChar))
        return;
      // Builds the text as it would read once the key replaces the selection: "12" with "2"
      // selected and '5' typed gives "15".
      string text = NumberText.Text.Remove(NumberText.SelectionStart, NumberText.SelectionLength)
        .Insert(NumberText.SelectionStart, e.KeyChar.ToString());
      string sign = Minimum < 0 ? "-?" : "";
      string fraction = NumDecimal > 0
        ? "(" + Regex.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) + @"\d{0," + NumDecimal + "})?"
        : "";
      // The pattern accepts partial entries and leaves the range to CheckValue. With Minimum -10,
      // NumDecimal 2 and a "." separator it is ^-?\d*(\.\d{0,2})?$, so "-", "3." and "-3.25" pass
      // but "3.251" is refused.
      if (!Regex.IsMatch(text, "^" + sign + @"\d*" + fraction + "$"))
        e.Handled = true;
    }

    private void NumberText_Leave(object sender, EventArgs e)
    {
      CheckValue();
    }
  }
}
