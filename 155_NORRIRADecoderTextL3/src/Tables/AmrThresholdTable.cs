using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// Table <c>AmrThresholdTable</c> designed based on 
    /// the values Threshold of the active codec rate in AMR mode.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AmrThresholdTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            {  0, "0.0 dB" },
            {  1, "0.5 dB" },
            {  2, "1.0 dB" },
            {  3, "1.5 dB" },
            {  4, "2.0 dB" },
            {  5, "2.5 dB" },
            {  6, "3.0 dB" },
            {  7, "3.5 dB" },
            {  8, "4.0 dB" },
            {  9, "4.5 dB" },
            { 10, "5.0 dB" },
            { 11, "5.5 dB" },
            { 12, "6.0 dB" },
            { 13, "6.5 dB" },
            { 14, "7.0 dB" },
            { 15, "7.5 dB" },
            { 16, "8.0 dB" },
            { 17, "8.5 dB" },
            { 18, "9.0 dB" },
            { 19, "9.5 dB" },
            { 20, "10.0 dB" },
            { 21, "10.5 dB" },
            { 22, "11.0 dB" },
            { 23, "11.5 dB" },
            { 24, "12.0 dB" },
            { 25, "12.5 dB" },
            { 26, "13.0 dB" },
            { 27, "13.5 dB" },
            { 28, "14.0 dB" },
            { 29, "14.5 dB" },
            { 30, "15.0 dB" },
            { 31, "15.5 dB" },
            { 32, "16.0 dB" },
            { 33, "16.5 dB" },
            { 34, "17.0 dB" },
            { 35, "17.5 dB" },
            { 36, "18.0 dB" },
            { 37, "18.5 dB" },
            { 38, "19.0 dB" },
            { 39, "19.5 dB" },
            { 40, "20.0 dB" },
            { 41, "20.5 dB" },
            { 42, "21.0 dB" },
            { 43, "21.5 dB" },
            { 44, "22.0 dB" },
            { 45, "22.5 dB" },
            { 46, "23.0 dB" },
            { 47, "23.5 dB" },
            { 48, "24.0 dB" },
            { 49, "24.5 dB" },
            { 50, "25.0 dB" },
            { 51, "25.5 dB" },
            { 52, "26.0 dB" },
            { 53, "26.5 dB" },
            { 54, "27.0 dB" },
            { 55, "27.5 dB" },
            { 56, "28.0 dB" },
            { 57, "28.5 dB" },
            { 58, "29.0 dB" },
            { 59, "29.5 dB" },
            { 60, "30.0 dB" },
            { 61, "30.5 dB" },
            { 62, "31.0 dB" },
            { 63, "31.5 dB" }
        };
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "";
            }
            return value;
        }
    }
}
