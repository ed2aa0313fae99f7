using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.Internal;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Decoder for QualcommLteLlPbchDecodeLogPacket message.
    ///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteLlPbchDecodeLogPacket)]
    [DisplayName("ML1 PBCH Decode Log Packet")]
    public static class QualcommLteLlPbchDecodeLogPacket
    {
        #region Public methods

        #region FormatMessage functions

        /// <summary>
        /// Format QualcommLteLlPbchDecodeLogPacket
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPbchDecodeLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }


            MethodInfo messageMethod = TextUtility.GetFormatMessageMethod(IdentityRepository.UILabel.Message, System.Reflection.Assembly.GetExecutingAssembly());
            if (messageMethod != null)
            {
                messageMethod.Invoke(null, new object[] { message, formatData, context });
            }

	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldVersion, (object)message.Version);
	        if (null != message.OptionalVersion1or2) {
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldEarfcn, (object)message.OptionalVersion1or2.Earfcn);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldPbchPayload, (object)message.OptionalVersion1or2.PbchPayload);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCellId, (object)message.OptionalVersion1or2.CellId);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumDecodes, (object)message.OptionalVersion1or2.NumDecodes);
	 	        string fieldPbchType = string.Empty;
	 	        fieldPbchType = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, message.OptionalVersion1or2.PbchType);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldPbchType, fieldPbchType);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldDecodeResult, (object)message.OptionalVersion1or2.DecodeResult);
	 	        string fieldCrcPass = string.Empty;
	 	        fieldCrcPass = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, CrcResultBitTable.Lookup(message.OptionalVersion1or2.CrcPass));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCrcPass, fieldCrcPass);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumRxAntennas, (object)message.OptionalVersion1or2.NumAntennas);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldRedundVersion, (object)message.OptionalVersion1or2.Rv);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldPhichDuration, (object)message.OptionalVersion1or2.PhichDuration);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldPhichResource, (object)message.OptionalVersion1or2.PhichResource);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSystemFrameNumber, (object)message.OptionalVersion1or2.Sfn);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldFreqOffset, (object)message.OptionalVersion1or2.FreqOffset);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldRefTimeLower32Bits, (object)message.OptionalVersion1or2.RefTimeLowerBits);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldRefTimeUpper32Bits, (object)message.OptionalVersion1or2.RefTimeUpperBits);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldFrameOffset, (object)message.OptionalVersion1or2.FrameOffset);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSampleOffset, (object)message.OptionalVersion1or2.SampleOffset);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldDlBandWidth, (object)message.OptionalVersion1or2.DownlinkBandwidth);
	        }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;


            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPbchDecodeLogPacket qualcommLteLlPbchDecodeLogPacket = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPbchDecodeLogPacket;
	        if (qualcommLteLlPbchDecodeLogPacket != null)
	        {
	            FormatMessage(qualcommLteLlPbchDecodeLogPacket, formatData, context);
	            returnValue = true;
	        }

            return returnValue;
        }

        #endregion
        #endregion
    }
}
