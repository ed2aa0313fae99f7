using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.Mtr.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MtrCauseCodeTypeAStringTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (table.TryGetValue(key, out text))
            {
                return text;
            }
            return gnga8s.qfuvok("ȲȅȅȘȅɍɗȾșȁȖțȞȓɗȔȖȂȄȒɗȁȖțȂȒ", 631);
        }
        static MtrCauseCodeTypeAStringTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, gnga8s.qfuvok("", 35049));
            dictionary.Add(1u, gnga8s.qfuvok("", 2482));
            dictionary.Add(2u, gnga8s.qfuvok("", 5177));
            dictionary.Add(3u, gnga8s.qfuvok("", 6981));
            dictionary.Add(4u, gnga8s.qfuvok("", 58187));
            dictionary.Add(5u, gnga8s.qfuvok("", 49356));
            dictionary.Add(6u, gnga8s.qfuvok("", 52205));
            dictionary.Add(7u, gnga8s.qfuvok("", 55216));
            dictionary.Add(8u, gnga8s.qfuvok("", 1943));
            dictionary.Add(9u, gnga8s.qfuvok("", 42498));
            dictionary.Add(10u, gnga8s.qfuvok("", 11047));
            dictionary.Add(11u, gnga8s.qfuvok("", 50399));
            dictionary.Add(12u, gnga8s.qfuvok("", 64884));
            dictionary.Add(13u, gnga8s.qfuvok("", 2021));
            dictionary.Add(32u, gnga8s.qfuvok("", 43167));
            dictionary.Add(33u, gnga8s.qfuvok("", 25245));
            dictionary.Add(34u, gnga8s.qfuvok("", 9354));
            dictionary.Add(35u, gnga8s.qfuvok("", 2923));
            dictionary.Add(36u, gnga8s.qfuvok("", 22710));
            dictionary.Add(37u, gnga8s.qfuvok("", 21624));
            dictionary.Add(38u, gnga8s.qfuvok("", 8913));
            dictionary.Add(39u, gnga8s.qfuvok("", 52324));
            dictionary.Add(40u, gnga8s.qfuvok("", 49240));
            dictionary.Add(41u, gnga8s.qfuvok("", 7397));
            dictionary.Add(48u, gnga8s.qfuvok("", 47292));
            dictionary.Add(64u, gnga8s.qfuvok("", 25177));
            dictionary.Add(80u, gnga8s.qfuvok("", 37803));
            dictionary.Add(81u, gnga8s.qfuvok("", 44342));
            dictionary.Add(82u, gnga8s.qfuvok("", 37884));
            dictionary.Add(83u, gnga8s.qfuvok("ʓʴʹʵʨʨʿʹʮ˺ʬʻʶʯʿ", 730));
            dictionary.Add(84u, gnga8s.qfuvok("", 54949));
            dictionary.Add(85u, gnga8s.qfuvok("", 38418));
            dictionary.Add(86u, gnga8s.qfuvok("", 52072));
            dictionary.Add(87u, gnga8s.qfuvok("", 39387));
            dictionary.Add(88u, gnga8s.qfuvok("", 9746));
            dictionary.Add(89u, gnga8s.qfuvok("", 42228));
            dictionary.Add(90u, gnga8s.qfuvok("", 53506));
            dictionary.Add(91u, gnga8s.qfuvok("", 38817));
            dictionary.Add(92u, gnga8s.qfuvok("", 2907));
            dictionary.Add(96u, gnga8s.qfuvok("", 54786));
            dictionary.Add(98u, gnga8s.qfuvok("", 4984));
            dictionary.Add(99u, gnga8s.qfuvok("", 61080));
            dictionary.Add(100u, gnga8s.qfuvok("", 27459));
            dictionary.Add(101u, gnga8s.qfuvok("", 41441));
            dictionary.Add(102u, gnga8s.qfuvok("", 35583));
            dictionary.Add(103u, gnga8s.qfuvok("", 34079));
            dictionary.Add(104u, gnga8s.qfuvok("", 44255));
            dictionary.Add(105u, gnga8s.qfuvok("", 1198));
            dictionary.Add(106u, gnga8s.qfuvok("", 12537));
            dictionary.Add(107u, gnga8s.qfuvok("", 11528));
            dictionary.Add(108u, gnga8s.qfuvok("", 43788));
            dictionary.Add(109u, gnga8s.qfuvok("", 31207));
            dictionary.Add(110u, gnga8s.qfuvok("", 9311));
            dictionary.Add(111u, gnga8s.qfuvok("", 38133));
            dictionary.Add(112u, gnga8s.qfuvok("", 45344));
            dictionary.Add(113u, gnga8s.qfuvok("", 60783));
            dictionary.Add(114u, gnga8s.qfuvok("", 60958));
            dictionary.Add(115u, gnga8s.qfuvok("", 27891));
            dictionary.Add(116u, gnga8s.qfuvok("", 31559));
            dictionary.Add(117u, gnga8s.qfuvok("", 18340));
            dictionary.Add(118u, gnga8s.qfuvok("", 59078));
            dictionary.Add(119u, gnga8s.qfuvok("", 42215));
            dictionary.Add(120u, gnga8s.qfuvok("", 53231));
            dictionary.Add(121u, gnga8s.qfuvok("", 13095));
            dictionary.Add(122u, gnga8s.qfuvok("", 29475));
            dictionary.Add(123u, gnga8s.qfuvok("", 34663));
            dictionary.Add(124u, gnga8s.qfuvok("", 40913));
            dictionary.Add(125u, gnga8s.qfuvok("", 37497));
            table = dictionary;
        }
    }
}
