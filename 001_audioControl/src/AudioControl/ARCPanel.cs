using System.Windows.Forms;

namespace AudioControl
{
  // The panel the home page places its frames on.
  public class ARCPanel : Panel
  {
  }
}
