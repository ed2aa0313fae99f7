namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeTvpGPRSConfiguration {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpGPRSConfiguration ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					if (ie.OptionalNoGPRSConfiguration != null) {
						formatData.BeginIE(StringTable.qfuvok("", 15149), global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalNoGPRSConfiguration));
							global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalNoGPRSConfiguration, formatData, context);
						formatData.EndIE();
					}
					if (ie.OptionalGprsConfiguration != null) {
						formatData.AddField(StringTable.qfuvok("", 41726), string.Format(StringTable.qfuvok("", 33946), ie.OptionalGprsConfiguration.PBCCHTimeslot, NORRIRA.Decoder.Text.BraneNia.Tables.CBCHChannelTimeslotTypeTable.Lookup(ie.OptionalGprsConfiguration.PBCCHTimeslot)));
						formatData.AddField(StringTable.qfuvok("", 19021), string.Format(StringTable.qfuvok("", 62517), ie.OptionalGprsConfiguration.SPLIT_PG_CYCLE, NORRIRA.Decoder.Text.L3.Tables.SplitPgCycleValuesTable.Lookup((uint)ie.OptionalGprsConfiguration.SPLIT_PG_CYCLE)));
						formatData.AddField(StringTable.qfuvok("", 56169), string.Format(StringTable.qfuvok("", 33946), ie.OptionalGprsConfiguration.NCOMode, NORRIRA.Decoder.Text.BraneNia.Tables.NCOModeTypeTable.Lookup(ie.OptionalGprsConfiguration.NCOMode)));
						formatData.AddField(StringTable.qfuvok("", 55348), string.Format(StringTable.qfuvok("", 33946), ie.OptionalGprsConfiguration.NC_NON_DRX_PERIOD, NORRIRA.Decoder.Text.BraneNia.Tables.NC_NON_DRX_PERIODTypeTable.Lookup(ie.OptionalGprsConfiguration.NC_NON_DRX_PERIOD)));
						formatData.AddField(StringTable.qfuvok("", 39399), string.Format(StringTable.qfuvok("", 33946), ie.OptionalGprsConfiguration.NC_REPORTING_PERIOD_N, NORRIRA.Decoder.Text.BraneNia.Tables.NC_REPORTING_PERIODTypeTable.Lookup(ie.OptionalGprsConfiguration.NC_REPORTING_PERIOD_N)));
						formatData.AddField(StringTable.qfuvok("", 58752), string.Format(StringTable.qfuvok("", 33946), ie.OptionalGprsConfiguration.NC_REPORTING_PERIOD_I, NORRIRA.Decoder.Text.BraneNia.Tables.NC_REPORTING_PERIODTypeTable.Lookup(ie.OptionalGprsConfiguration.NC_REPORTING_PERIOD_I)));
					}
				}
				///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpGPRSConfiguration ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpGPRSConfiguration ie) {
					return StringTable.qfuvok("", 11927);
				}
			}
}
