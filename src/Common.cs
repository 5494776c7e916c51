namespace Handy_Calculator
{
    /// <summary>
    /// State shared by the forms: the file open in the main editor, the station line and the
    /// Gauss zone width chosen in GS_TransFZ, and seconds of arc per radian.
    /// </summary>
    public static class Common
    {
        public static string EditorPath = "";
        public static double ro = 206264.80624709635515647335733078;
        public static string gsP0 = "";
        public static int zoneWidth = 6;
    }
}
