using System;

namespace SocietyModule
{
    /// <summary>
    /// Values and small rules shared by every screen: the season's labels and the paddy/bag
    /// arithmetic. Paddy weights are in quintals; a full gunny bag holds 40 kg of paddy.
    /// </summary>
    public static class CommonTasks
    {
        /// <summary>
        /// Kinds of empty gunny bags a society holds and issues.
        /// </summary>
        public enum GunnyBagsType
        {
            New,
            HDPE,
            Jute,
            JuteOld,
            PDS,
            Jute1213,
            Jute1314,
            Jute1415,
            Jute1516,
            Jute1617
        }

        /// <summary>
        /// Shown in the caption of the messages: "सोसायटी सॉफ्टवेयर " + versionNo.
        /// </summary>
        public static string versionNo = "2627.1";

        /// <summary>
        /// The season (KMS 2026-27) inside the issue numbers, e.g. "IG" + PC id + "2627" + "0001".
        /// </summary>
        public static string kmsInitial = "2627";

        /// <summary>
        /// Kharif years of the jute bags, from the current season back four seasons.
        /// </summary>
        public static string CurrentYearBags = "2026-27";
        public static string PrevYearBags = "2025-26";
        public static string PrevtoPrevYearBags = "2024-25";
        public static string PPPYearBags = "2023-24";
        public static string PPPPYearBags = "2022-23";

        /// <summary>
        /// Last day of maize purchase for societies chosen for it.
        /// </summary>
        public static DateTime MaizeEndDate = new DateTime(2027, 1, 31);

        private const double KgPerBag = 40;

        public static string replaceIfEmptyStringWithZero(string value)
        {
            return string.IsNullOrEmpty(value) || value.Trim().Length == 0 ? "0" : value;
        }

        /// <summary>
        /// As replaceIfEmptyStringWithZero, for sums that may hold decimals: an empty (null) sum
        /// becomes "0", which both Convert.ToDouble and Convert.ToInt16 read.
        /// </summary>
        public static string replaceIfEmptyStringWithZeroDecimal(string value)
        {
            return string.IsNullOrEmpty(value) || value.Trim().Length == 0 ? "0" : value;
        }

        /// <summary>
        /// Bags that a weight of paddy (quintals) fills at 40 kg a bag; a part-filled last bag
        /// counts as one. Example: 100 qtl gives 250 bags, 10.1 qtl gives 26.
        /// </summary>
        public static int numOfGunnyBagsUsed(double quintals)
        {
            return (int)Math.Ceiling(Math.Round(quintals * 100 / KgPerBag, 4));
        }

        /// <summary>
        /// True when the weight (quintals) fills whole 40 kg bags, e.g. 10.40 qtl (26 bags) but
        /// not 10.50 qtl.
        /// </summary>
        public static bool numOfPaddyPer40Bags(double quintals)
        {
            double bags = quintals * 100 / KgPerBag;
            return Math.Abs(bags - Math.Round(bags)) < 0.0001;
        }
    }
}
