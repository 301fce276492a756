using System.Windows.Forms;

namespace AudioControl
{
  // A button with a check box beside it; handlers find the control (and its Tag) through their Parent.
  public class CheckButton : UserControl
  {
    public Button SetButton { get; }
    public CheckBox SetCheckBox { get; }

    public CheckButton()
    {
      SetButton = new Button();
      SetCheckBox = new CheckBox();
      SuspendLayout();
      SetButton.FlatStyle = FlatStyle.Flat;
      SetButton.Location = new System.Drawing.Point(0, 0);
      SetButton.Size = new System.Drawing.Size(74, 24);
      SetCheckBox.Location = new System.Drawing.Point(76, 4);
      SetCheckBox.Size = new System.Drawing.Size(16, 16);
      Controls.Add(SetButton);
      Controls.Add(SetCheckBox);
      // The button is 74 wide and the check box starts at 76 and is 16 wide. So the content ends
      // at 92, inside the 94 width.
      Size = new System.Drawing.Size(94, 24);
      ResumeLayout(false);
    }
  }
}
