// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class RlcModeTable
    {
        private static Dictionary<RlcMode, string> table = new Dictionary<RlcMode, string>
        {
            {RlcMode.TransparentMode, "TM"},
            {RlcMode.UnacknowledgeMode, "UM"},
            {RlcMode.AcknowledgeMode, "AM"},
            {RlcMode.Invalid, "PTM"},
		};

		public static string Lookup(RlcMode key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(RlcMode), key))
            {
                tableLookUpValue = Enum.GetName(typeof(RlcMode), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
