// Stand-in for Gdu.WinFormUI.GMTrackBar (a third-party WinForms library), written from its callers only:
// a slider whose work is done by System.Windows.Forms.TrackBar. The thumb images and the theme are kept
// for the callers that set them; the TrackBar draws its own thumb.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gdu.WinFormUI
{
  public class GMTrackBar : TrackBar
  {
    public GMTrackBar()
    {
      AutoSize = false;
      TickStyle = TickStyle.None;
    }

    public Orientation BarOrientation
    {
      get { return Orientation; }
      set { Orientation = value; }
    }

    // Callers step the value on the mouse wheel and copy it from the device without a bounds check.
    public new int Value
    {
      get { return base.Value; }
      set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
    }

    public Image BackNormalImage { get; set; }
    public Image BackHoverImage { get; set; }
    public Image BackPressedImage { get; set; }
    public GMTrackBarTheme XTheme { get; set; }

    public void SetThumbButtonInfo()
    {
    }
  }
}
