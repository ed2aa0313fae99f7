using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupProtocolReport_BandAndPowerClassType2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClassType2 ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("OriginalBand", string.Format("{0}" + " (" + "{1}" + ")", ie.OriginalBand, NORRIRA.Decoder.Text.Internal.Tables.TupSystemNameTable.Lookup(ie.OriginalBand)));
            formatData.AddField("NewBand", string.Format("{0}" + " (" + "{1}" + ")", ie.NewBand, NORRIRA.Decoder.Text.Internal.Tables.TupSystemNameTable.Lookup(ie.NewBand)));
            string temp_0 = string.Empty;

            if (ie.PowerClasses != null)
            {
                formatData.BeginArray("PowerClasses", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClassType2.PowerClassesElement itemPowerClasses in ie.PowerClasses)
                {
                    temp_0 = string.Format("{0}" + "=(" + "originalPowerClass=" + "{1}" + ", " + "newPowerClass=" + "{2}" + ")", 
						NORRIRA.Decoder.Text.Internal.Tables.TupSystemNameTable.Lookup(itemPowerClasses.Band), itemPowerClasses.OriginalPowerClass, itemPowerClasses.NewPowerClass);
                    formatData.BeginArrayItem(temp_0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClassType2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClassType2 ie)
        {
            return "BandAndPowerClassType2";
        }

    }
}
