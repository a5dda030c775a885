using System.IO;
using System.Reflection;

namespace SDK.Properties
{
    /// <summary>
    /// The SDK's embedded resources: Resources/MacroDefault.bin, P707_Bat.txt and the MP453
    /// firmware image.
    /// </summary>
    internal static class Resources
    {
        static byte[] Read(string Name)
        {
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("SDK.Resources." + Name))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }

        internal static byte[] MacroDefault { get { return Read("MacroDefault.bin"); } }
        internal static string P707_Bat { get { return System.Text.Encoding.ASCII.GetString(Read("P707_Bat.txt")); } }
        internal static byte[] MP453__0x5742__20191113_1v67 { get { return Read("MP453__0x5742__20191113_1v67.bin"); } }
    }
}
