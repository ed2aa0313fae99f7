/*
 * Looks up the display text of a SupportedBandUTRA_TDD384 value. The static constructor fills a
 * private dictionary with one entry for each band member from band_a to band_p, and Lookup answers
 * from it, falling back to Enum.GetName for members without an entry and to "Unknown" for values
 * that are not members.
 */
namespace NORRIRA.Decoder.Text.L3Eps.Tables {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SupportedBandUTRA_TDD384Table {
        
        private static System.Collections.Generic.Dictionary<SupportedBandUTRA_TDD384, string> table;
        
        /// <summary>
        /// Example: band_c is found in the dictionary and gives "band_c"; a value cast from an
        /// integer that matches no member fails both checks and gives "Unknown".
        /// </summary>
        public static string Lookup(SupportedBandUTRA_TDD384 key) {
            string value = string.Empty;
            if(!table.TryGetValue(key, out value)) {
                if(System.Enum.IsDefined(typeof(SupportedBandUTRA_TDD384), key)) {
                    value = System.Enum.GetName(typeof(SupportedBandUTRA_TDD384), key);
                }
                else {
                    value = "Unknown";
                }
            }
            return value;
        }
        
        static SupportedBandUTRA_TDD384Table() {
            System.Collections.Generic.Dictionary<SupportedBandUTRA_TDD384, string> tmp = new System.Collections.Generic.Dictionary<SupportedBandUTRA_TDD384,string>();
            tmp.Add(SupportedBandUTRA_TDD384.band_a, "band_a");
            tmp.Add(SupportedBandUTRA_TDD384.band_b, "band_b");
            tmp.Add(SupportedBandUTRA_TDD384.band_c, "band_c");
            tmp.Add(SupportedBandUTRA_TDD384.band_d, "band_d");
            tmp.Add(SupportedBandUTRA_TDD384.band_e, "band_e");
            tmp.Add(SupportedBandUTRA_TDD384.band_f, "band_f");
            tmp.Add(SupportedBandUTRA_TDD384.band_g, "band_g");
            tmp.Add(SupportedBandUTRA_TDD384.band_h, "band_h");
            tmp.Add(SupportedBandUTRA_TDD384.band_i, "band_i");
            tmp.Add(SupportedBandUTRA_TDD384.band_j, "band_j");
            tmp.Add(SupportedBandUTRA_TDD384.band_k, "band_k");
            tmp.Add(SupportedBandUTRA_TDD384.band_l, "band_l");
            tmp.Add(SupportedBandUTRA_TDD384.band_m, "band_m");
            tmp.Add(SupportedBandUTRA_TDD384.band_n, "band_n");
            tmp.Add(SupportedBandUTRA_TDD384.band_o, "band_o");
            tmp.Add(SupportedBandUTRA_TDD384.band_p, "band_p");
            // Assigning the finished dictionary in one step keeps Lookup from seeing a partly
            // filled table, since the static constructor completes before any static member is
            // used.
            table = tmp;
        }
    }
}
