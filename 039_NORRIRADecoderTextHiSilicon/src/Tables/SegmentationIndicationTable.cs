// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.HiSilicon;

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
    public static class SegmentationIndicationTable
    {
        private static Dictionary<SegmentationIndication, string> table = new Dictionary<SegmentationIndication, string>
        {
            {SegmentationIndication.NoNeedSegmentation, "NOT SEGMENTED"},
            {SegmentationIndication.NeedSegmentation, "SEGMENTED"},
            {SegmentationIndication.Invalid, "RESERVED"},
		};

		public static string Lookup(SegmentationIndication key)
        {
            string tableLookUpValue = string.Empty;

			if (table.TryGetValue(key, out tableLookUpValue))
            {
                return tableLookUpValue;
            }

            if (Enum.IsDefined(typeof(SegmentationIndication), key))
            {
                tableLookUpValue = Enum.GetName(typeof(SegmentationIndication), key);
            }
            else
            {
                tableLookUpValue = "Not defined in message.";
            }

            return tableLookUpValue;
        }
    }
}
