namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PDPPrecedenceClassTable
    {
        private static Dictionary<PDPPrecedenceClass, string> table;

        public static string Lookup(PDPPrecedenceClass key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                if (System.Enum.IsDefined(typeof(PDPPrecedenceClass), key))
                {
                    name = System.Enum.GetName(typeof(PDPPrecedenceClass), key);
                }
                else
                {
                    name = gnga8s.qfuvok("", 0xf10f);
                }
            }
            return name;
        }

        static PDPPrecedenceClassTable()
        {
            Dictionary<PDPPrecedenceClass, string> dictionary = new Dictionary<PDPPrecedenceClass, string>();
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Unspecified, gnga8s.qfuvok("", 0xab58));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Prio_High, gnga8s.qfuvok("", 0xc7d6));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Prio_Normal, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Prio_Low, gnga8s.qfuvok("", 0x432b));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Spare4, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Spare5, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Spare6, gnga8s.qfuvok("", 0xaa3d));
            dictionary.Add(PDPPrecedenceClass.PDPPrecedenceClass_Spare7, gnga8s.qfuvok("", 0xab58));
            table = dictionary;
        }
    }
}
