namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddGeographicalInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddGeographicalInformation ie, FormatData formatData, TextDecoderContext context)
        {
            String strData = string.Empty;
            if (ie.PositioningMethod != null)
            {
                formatData.BeginArray("PositioningMethod", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeAddGeographicalInformation.PositioningMethodElement PositioningMethodArrayData in ie.PositioningMethod)
                {
                    formatData.BeginArrayItem(strData);
                    //case 3: Conversion of ENUMERATED values of Ie through TableLookUp - starts here
                    formatData.AddField("Positioning Method", string.Format("({0}) {1}", PositioningMethodArrayData.positioningMethod, positioningMethodTableTable.Lookup(PositioningMethodArrayData.positioningMethod)));
                    formatData.AddField("Usage", string.Format("({0}) {1}", PositioningMethodArrayData.usage, usageTableTable.Lookup(PositioningMethodArrayData.usage)));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddGeographicalInformation ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeAddGeographicalInformation ie)
        {
			return "Add Geographical Information";
        }
    }
}
