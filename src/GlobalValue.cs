namespace SocietyModule
{
    /// <summary>
    /// The identity of the purchase centre this installation runs at, set at the start from the
    /// local IniDistSociety row.
    /// </summary>
    public static class GlobalValue
    {
        public static string getDISTID = "";
        public static string getPCID = "";
        public static string getSocietyID = "";
        /// <summary>
        /// The key the portal's report pages take as PCID.
        /// </summary>
        public static string getTokenKey = "";
    }
}
