namespace NORRIRA.Decoder.Text.Caltavel
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.CodeDom.Compiler;
    using global::System.ComponentModel;
    using global::System.ComponentModel.Design;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Text;
    using global::System.Text.RegularExpressions;

    using DecodedMessage = global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using Message = global::NORRIRA.DataModel.Message;
    using MessageIdentity = global::NORRIRA.IdentityRepository.MessageIdentity;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Capabilities Response")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.DgMessageCaltavelCapabilitiesResponse)]
	public static class CaltavelCapabilitiesResponse
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelCapabilitiesResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string errorCode = string.Empty;
			MethodInfo mi;
			if(message.TryDecodeMessage() == true)
			{
				mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("CaltavelDecoder", System.Reflection.Assembly.GetExecutingAssembly());
				if(mi != null) mi.Invoke(null, new object[] { message, formatData, context });
				errorCode = string.Format("({0}) {1}", message.errorCode, NORRIRA.Decoder.Text.Caltavel.Tables.CaltavelReturnCodesTable.Lookup(message.errorCode));
				formatData.AddField("ErrorCode", errorCode);
				formatData.AddField("Schema", message.Schema);
				formatData.AddField("MaxActiveTasks", message.MaxActiveTasks);
				formatData.AddField("MaxVirtualTasks", message.MaxVirtualTasks);

				if(message.techSupported != 0)
				{
					formatData.BeginBitmaskTable((uint)message.techSupported, "Technologies Supported", string.Empty);
					for(int i = 31; i >= 0; i--)
						formatData.AddComment(NORRIRA.Decoder.Text.Caltavel.BitMaskTables.TechnologiesSupportedTableBitMaskTable.Lookup(i, message.techSupported));
					formatData.EndBitmaskTable();
				}
				else
				{
					formatData.BeginBitmaskTable((uint)message.techSupported, "Technologies Supported", NORRIRA.Decoder.Text.Caltavel.BitMaskTables.TechnologiesSupportedTableBitMaskTable.Lookup(0, message.techSupported));
					formatData.EndBitmaskTable();
				}
				if(message.FeaturesSupported != 0)
				{
					formatData.BeginBitmaskTable(message.FeaturesSupported, "FeaturesSupported", string.Empty);
					for(int i = 31; i >= 0; i--)
						formatData.AddComment(NORRIRA.Decoder.Text.Caltavel.BitMaskTables.FeaturesSupportedTableBitMaskTable.Lookup(i, message.FeaturesSupported));
					formatData.EndBitmaskTable();
				}
				else
				{
					formatData.BeginBitmaskTable(message.FeaturesSupported, "FeaturesSupported", NORRIRA.Decoder.Text.Caltavel.BitMaskTables.FeaturesSupportedTableBitMaskTable.Lookup(0, message.FeaturesSupported));
					formatData.EndBitmaskTable();
				}
				formatData.AddField("NumBands", message.NumBands);
	            if (message.BandInfoStruct != null)
	            {
	                formatData.BeginArray("BandInfoStruct", string.Empty);
	                foreach (var bandinfoStructElement in message.BandInfoStruct)
	                {
	                    formatData.BeginArrayItem(string.Empty);
	                    formatData.AddField("BandInfoStruct", string.Format("{0}, StartFrequency = {1}kHz, StopFrequency = {2}kHz, ExtendedStartFrequency = {3}kHz, ExtendedStopFrequency = {4}kHz"
																	, bandinfoStructElement.BandId, bandinfoStructElement.StartFrequency / 1000000, bandinfoStructElement.StopFrequency / 1000000, bandinfoStructElement.ExtendedStartFrequency / 1000000, bandinfoStructElement.ExtendedStopFrequency / 1000000));
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
			}
		}
		public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool ret = false;
			NORRIRA.Decoder.Messages.Caltavel.CaltavelCapabilitiesResponse caltavelCapabilitiesResponse = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelCapabilitiesResponse;


			if(caltavelCapabilitiesResponse != null)
			{
				CaltavelCapabilitiesResponse.FormatMessage(caltavelCapabilitiesResponse, formatData, context);
				
				ret = true;
			}
			
			
			return ret;
		}
	}
}
