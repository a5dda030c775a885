namespace MainPage
{
    /// <summary>
    /// The language ids (the low 16 bits of an input language handle) that Functions compares
    /// with Language.Lan: the five German variants and Japanese.
    /// </summary>
    static class LCID
    {
        internal const int GER = 1031;
        internal const int GER_SWI = 2055;
        internal const int GER_AUT = 3079;
        internal const int GER_LUX = 4103;
        internal const int GER_LIE = 5127;
        internal const int JPN = 1041;
    }
}
