/*
 * Clips a Windows Forms form to a rounded, octagon-like outline built from a closed cardinal
 * curve. The outline is rebuilt on every paint and resize, so it follows the form's current size.
 */
namespace AudioControl
{
  public class FunForm : System.Windows.Forms.Form
  {
    /// <summary>
    ///		Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public FunForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Insets eight points by Width/divisor and Height/divisor from each corner, using integer
    /// division. For example, divisor 30 on a 300-pixel-wide form cuts 10 pixels, and tension 0.3
    /// rounds the joints. The divisor must be nonzero.
    /// </summary>
    private void SetCurveRegion(System.Windows.Forms.Control sender, int divisor, double tension)
    {
      System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
      path.AddClosedCurve(new System.Drawing.Point[] {
        new System.Drawing.Point(0 , sender.Height / divisor),
        new System.Drawing.Point(sender.Width / divisor, 0),
        new System.Drawing.Point(sender.Width - sender.Width / divisor, 0),
        new System.Drawing.Point(sender.Width, sender.Height / divisor),
        new System.Drawing.Point(sender.Width, sender.Height - sender.Height / divisor),
        new System.Drawing.Point(sender.Width - sender.Width / divisor , sender.Height),
        new System.Drawing.Point(sender.Width / divisor , sender.Height),
        new System.Drawing.Point(0 , sender.Height - sender.Height / divisor) },
        (float)tension);
      // The old region is disposed only after the new one is assigned, so the control never holds
      // a disposed region.
      System.Drawing.Region oldRegion = sender.Region;
      sender.Region = new System.Drawing.Region(path);
      path.Dispose();
      if (oldRegion != null)
      {
        oldRegion.Dispose();
      }
    }

    private void FunForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
      // Both handlers pass the same divisor and tension, so the outline stays the same whichever
      // event fires.
      SetCurveRegion(this, 30, 0.3);
    }

    private void FunForm_Resize(object sender, System.EventArgs e)
    {
      SetCurveRegion(this, 30, 0.3);
    }

    /// <summary>
    ///		Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components are released only on an explicit Dispose, not from the finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    ///		Required method for Designer support - do not modify
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 261);
      this.Name = "FunForm";
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.FunForm_Paint);
      this.Resize += new System.EventHandler(this.FunForm_Resize);
      this.ResumeLayout(false);
    }
  }
}
