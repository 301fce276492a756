/*
 * Lays a read-only text box and a flat button over a drop-down list in the same spot, so only the
 * text and the button show. Clicking either one focuses the hidden list and drops it down, and
 * picking an item copies the item's text into the text box.
 */
using System;
using System.Windows.Forms;

namespace AudioControl
{
  // A drop-down list shown through a text box, with its own button that drops the list down.
  public class ComboText : UserControl
  {
    public TextBox Combo_Text { get; }
    public ComboBox Combo_Box { get; }
    public Button BtnDown { get; }

    public ComboText()
    {
      Combo_Text = new TextBox();
      Combo_Box = new ComboBox();
      BtnDown = new Button();
      SuspendLayout();
      Combo_Box.DropDownStyle = ComboBoxStyle.DropDownList;
      Combo_Box.Location = new System.Drawing.Point(0, 0);
      Combo_Box.Width = 87;
      Combo_Box.SelectedIndexChanged += new EventHandler(Combo_Box_SelectedIndexChanged);
      Combo_Text.ReadOnly = true;
      Combo_Text.Location = new System.Drawing.Point(0, 0);
      // The text box is 72 wide and the button starts at 67, so the button covers the right end of
      // the text box.
      Combo_Text.Width = 72;
      Combo_Text.Click += new EventHandler(BtnDown_Click);
      BtnDown.FlatStyle = FlatStyle.Flat;
      BtnDown.FlatAppearance.BorderSize = 0;
      BtnDown.Location = new System.Drawing.Point(67, 0);
      BtnDown.Size = new System.Drawing.Size(20, 22);
      BtnDown.Click += new EventHandler(BtnDown_Click);
      // Controls added earlier sit higher in the z-order. The button is therefore on top of the
      // text box, and both are on top of the list; reversing these adds would bury them under the
      // list.
      Controls.Add(BtnDown);
      Controls.Add(Combo_Text);
      Controls.Add(Combo_Box);
      Size = new System.Drawing.Size(87, 22);
      ResumeLayout(false);
    }

    private void Combo_Box_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The text box is read-only, so this copy is the only way its text changes here.
      Combo_Text.Text = Combo_Box.Text;
    }

    private void BtnDown_Click(object sender, EventArgs e)
    {
      Combo_Box.Focus();
      Combo_Box.DroppedDown = true;
    }
  }
}
