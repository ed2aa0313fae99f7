namespace NORRIRA.Decoder.Text.Datang.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhysicalChannelCodeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string result;
            return (table.TryGetValue(key, out result) ? result : ResourceStrings.Get("", 35263));
        }

        static PhysicalChannelCodeTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, ResourceStrings.Get("", 38495));
            table.Add(1, ResourceStrings.Get("", 9959));
            table.Add(2, ResourceStrings.Get("", 32666));
            table.Add(3, ResourceStrings.Get("", 29649));
            table.Add(4, ResourceStrings.Get("", 47800));
            table.Add(5, ResourceStrings.Get("", 6851));
            table.Add(6, ResourceStrings.Get("", 65375));
            table.Add(7, ResourceStrings.Get("", 22434));
            table.Add(8, ResourceStrings.Get("", 16032));
            table.Add(9, ResourceStrings.Get("", 49031));
            table.Add(10, ResourceStrings.Get("", 58030));
            table.Add(11, ResourceStrings.Get("", 5713));
            table.Add(12, ResourceStrings.Get("", 1374));
            table.Add(13, ResourceStrings.Get("", 57039));
            table.Add(14, ResourceStrings.Get("", 37756));
            table.Add(15, ResourceStrings.Get("", 52870));
            table.Add(16, ResourceStrings.Get("", 13711));
            table.Add(17, ResourceStrings.Get("", 40525));
            table.Add(18, ResourceStrings.Get("", 27613));
            table.Add(19, ResourceStrings.Get("", 37807));
            table.Add(20, ResourceStrings.Get("", 163));
            table.Add(21, ResourceStrings.Get("", 21088));
            table.Add(22, ResourceStrings.Get("", 24078));
            table.Add(23, ResourceStrings.Get("", 48647));
            table.Add(24, ResourceStrings.Get("", 44913));
            table.Add(25, ResourceStrings.Get("", 11748));
            table.Add(26, ResourceStrings.Get("", 58577));
            table.Add(27, ResourceStrings.Get("", 28220));
            table.Add(28, ResourceStrings.Get("", 29602));
            table.Add(29, ResourceStrings.Get("", 65042));
            table.Add(30, ResourceStrings.Get("", 6859));
        }
    }
}
