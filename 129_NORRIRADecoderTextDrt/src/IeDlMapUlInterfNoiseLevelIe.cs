namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapUlInterfNoiseLevelIe
    {
        /// <summary>
        /// Format the IeDlMapUlInterfNoiseLevelIe data.
        /// </summary>
        /// <param name="ie">IeDlMapUlInterfNoiseLevelIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapUlInterfNoiseLevelIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("EXTENDED_DIUC", ie.ExtendedDiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.BeginIE(IeBitmap8Type.GetName(ie.Bitmap), IeBitmap8Type.GetValueText(ie.Bitmap));
			IeBitmap8Type.FormatIE(ie.Bitmap, formatData, context);
			formatData.EndIE();
			formatData.AddField("CQI_ACK_PERIODIC_RANGING_REGION_NI", ie.CqiAckPeriodicRangingRegionNi_x100);
			formatData.AddField("PUSC_REGION_NI", ie.PuscRegionNi_x100);
			formatData.AddField("OPTIONAL_PUSC_REGION_NI", ie.OptionalPuscRegionNi_x100);
			formatData.AddField("AMC_REGION_NI", ie.AmcRegionNi_x100);
			formatData.AddField("AAS_REGION_NI", ie.AasRegionNi_x100);
			formatData.AddField("PERIODIC_RANGING_REGION_NI", ie.PeriodicRangingRegionNi_x100);
			formatData.AddField("SOUNDING_REGOIN_NI", ie.SoundingRegoinNi_x100);
			formatData.AddField("MIMO_REGION_NI", ie.MimoRegionNi_x100);
		}

        /// <summary>
        /// Get the Value text for the IeDlMapUlInterfNoiseLevelIe.
        /// </summary>
        /// <param name="ie">IeDlMapUlInterfNoiseLevelIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapUlInterfNoiseLevelIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeDlMapUlInterfNoiseLevelIe.
        /// </summary>
        /// <param name="ie">IeDlMapUlInterfNoiseLevelIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapUlInterfNoiseLevelIe ie)
        {
            return @"UL_INTERF_NOISE_LEVEL_IE";
        }
    }
}
