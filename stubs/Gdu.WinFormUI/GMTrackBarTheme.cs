// Stand-in for the track bar theme of Gdu.WinFormUI (a third-party WinForms library), written from its
// callers only: the thumb button lengths that ModuleBaseFrm and InDelayForm set before handing the theme
// to GMTrackBar.XTheme.
namespace Gdu.WinFormUI
{
  public class GMTrackBarTheme
  {
    public int ButtonLength1 { get; set; }
    public int ButtonLength2 { get; set; }
  }
}
