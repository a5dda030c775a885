/*
 * Exposes the SDK's embedded resources as properties: each access calls Read, which asks
 * API.ExtractResFile for the resource named "SDK.Resources." plus the file name, and P707_Bat
 * decodes those bytes as ASCII text.
 */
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
            byte[] Data = null;
            API.ExtractResFile("SDK.Resources." + Name, ref Data);
            return Data;
        }

        internal static byte[] MacroDefault { get { return Read("MacroDefault.bin"); } }
        internal static string P707_Bat { get { return System.Text.Encoding.ASCII.GetString(Read("P707_Bat.txt")); } }
        internal static byte[] MP453__0x5742__20191113_1v67 { get { return Read("MP453__0x5742__20191113_1v67.bin"); } }
    }
}
