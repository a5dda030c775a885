using System.Windows.Forms;

namespace GridStrip
{
    /// <summary>
    /// The renderer of the tray icon's menu.
    /// </summary>
    public class GridStripRenderer : ToolStripProfessionalRenderer
    {
    }
}
