/*
 * Holds process-wide settings, including the connection string read by the self-connecting
 * classes, plus month-boundary and rounding helpers.
 */
using System;

namespace SoftwareApotek.Class
{
    public static class VarGlobal
    {
        public static string Constring { get; set; }
        public static string Operator { get; set; }
        public static string NomorOperator { get; set; }
        public static string Divisi { get; set; }

        public static DateTime Awal(DateTime tanggal)
        {
            return new DateTime(tanggal.Year, tanggal.Month, 1);
        }

        public static DateTime Akhir(DateTime tanggal)
        {
            DateTime awal = new DateTime(tanggal.Year, tanggal.Month, 1);
            // The first of the next month minus one day, so a February date in a leap year gives
            // the 29th.
            return awal.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Rounds to the nearest 50 with halves rounded up: 1237 leaves 37, so 1200 becomes 1250,
        /// while 1224 gives 1200.
        /// </summary>
        public static decimal Pembulatan(decimal number)
        {
            decimal hasil, sisa;
            hasil = number - (number % 50);
            sisa = number % 50;
            if (sisa >= 25) { hasil = hasil + 50; }
            return hasil;
        }

    }
}
