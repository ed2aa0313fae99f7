namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class PDPDelayClassTable
    {
        private static Dictionary<PDPDelayClass, string> table = new Dictionary<PDPDelayClass, string>
        {
            {PDPDelayClass.UnsupportDelay, "Unsupport Delay"},
            {PDPDelayClass.DelayClass1, "Delay Class 1"},
            {PDPDelayClass.DelayClass2, "Delay Class 2"},
            {PDPDelayClass.DelayClass3, "Delay Class 3"},
            {PDPDelayClass.DelayClass4, "Delay Class 4"},
            {PDPDelayClass.DelayClass5, "Delay Class 5"},
            {PDPDelayClass.DelayClass6, "Delay Class 6"},
            {PDPDelayClass.UnknowDelay, "Unknow Delay"},
		};

		public static string Lookup(PDPDelayClass key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(PDPDelayClass), key))
            {
                tableLookUpValue = Enum.GetName(typeof(PDPDelayClass), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
