using System.IO;
using System.Reflection;

namespace Program.Properties
{
    /// <summary>
    /// The program's embedded resources: the firmware image that the window flashes. No image
    /// ships with the source, so Resources/Quasatia_MP467_3360_V14_AP_6D26_211013.bin is empty.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] Quasatia_MP467_3360_V14_AP_6D26_211013
        {
            get
            {
                using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("Program.Resources.Quasatia_MP467_3360_V14_AP_6D26_211013.bin"))
                using (MemoryStream m = new MemoryStream())
                {
                    s.CopyTo(m);
                    return m.ToArray();
                }
            }
        }
    }
}
