using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [DisplayName("WCDMA AMR Codec Rate Report")]
    [Message(MessageIdentity.PritatroWcdmaAmrCodecRateReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroWcdmaAmrCodecRateReport
    {
        static void FormatMessage(Messages.Pritatro.PritatroWcdmaAmrCodecRateReport message, FormatData formatData, TextDecoderContext context)
        {
            
            if(!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessagePayload", Assembly.GetExecutingAssembly());

            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }


            formatData.AddField("CFN", message.CFN);
            formatData.AddField("Frames number", message.FramesNumber);

			string frameTxFormatString = string.Empty;
			if(message.Frames != null)
			{
				
				formatData.BeginArray("Frames", string.Empty);

				foreach(Messages.Pritatro.PritatroWcdmaAmrCodecRateReport.FramesElement element in message.Frames)
				{
					formatData.BeginArrayItem(frameTxFormatString);
					formatData.AddField("Valid Flag Sent", string.Format("{0} ({1})", element.ValidFlagSent, Tables.PritatroFalseTrueTable.Lookup(element.ValidFlagSent)));
					formatData.AddField("Data Type UL", string.Format("{0} ({1})", element.DataType_Ul, Tables.PritatroWcdmaAmrCodecDataTypeTable.Lookup(element.DataType_Ul)));
					formatData.AddField("Frame Type Rate UL", string.Format("{0} ({1})", element.FrameTypeRate_Ul, Tables.PritatroWcdmaAmrCodecFrameRateTable.Lookup(element.FrameTypeRate_Ul)));
					formatData.AddField("Valid Flag Received", string.Format("{0} ({1})", element.ValidFlagReceived, Tables.PritatroFalseTrueTable.Lookup(element.ValidFlagReceived)));
					formatData.AddField("Data Type DL", string.Format("{0} ({1})", element.DataType_Dl, Tables.PritatroWcdmaAmrCodecDataTypeTable.Lookup(element.DataType_Dl)));
					formatData.AddField("Frame Type Rate DL", string.Format("{0} ({1})", element.FrameTypeRate_Dl, Tables.PritatroWcdmaAmrCodecFrameRateTable.Lookup(element.FrameTypeRate_Dl)));
					formatData.AddField("ClassA BFI", string.Format("{0} ({1})", element.ClassA_Bfi, Tables.PritatroGoodBadCrcTable.Lookup(element.ClassA_Bfi)));
					formatData.AddField("ClassB BFI", string.Format("{0} ({1})", element.ClassB_Bfi, Tables.PritatroGoodBadCrcTable.Lookup(element.ClassB_Bfi)));
					formatData.AddField("ClassC BFI", string.Format("{0} ({1})", element.ClassC_Bfi, Tables.PritatroGoodBadCrcTable.Lookup(element.ClassC_Bfi)));
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
            
            IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
         }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaAmrCodecRateReport PritatroWcdmaAmrCodecRateReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaAmrCodecRateReport;
            if (null != PritatroWcdmaAmrCodecRateReport)
            {
                FormatMessage(PritatroWcdmaAmrCodecRateReport, formatData, context);
                result = true;
            }
            
            return result;
        }
    }
}
