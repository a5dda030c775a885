using System;
using System.Drawing;
using System.Windows.Media;

namespace MouseKeyboardMacro.Properties
{
    /// <summary>
    /// The display scale: M11 and M22 are the horizontal and vertical DPI over 96.
    /// </summary>
    internal static class ScaleForm
    {
        internal static Matrix Scale()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                return new Matrix(g.DpiX / 96.0, 0, 0, g.DpiY / 96.0, 0, 0);
            }
        }
    }
}
