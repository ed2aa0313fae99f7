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
    /// Decoder for QualcommLteLlServingCellCer message.
    ///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteLlServingCellCer)]
    [DisplayName("LL1 Serving Cell CER")]
    public static class QualcommLteLlServingCellCer
    {
        #region Public methods

        #region FormatMessage functions

        /// <summary>
        /// Format QualcommLteLlServingCellCer
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlServingCellCer message, FormatData formatData, TextDecoderContext context)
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
	        if (null != message.OptionalVersion1) {
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldServingCellId, (object)message.OptionalVersion1.ServingCellId);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSubframeNumber, (object)message.OptionalVersion1.SubframeNumber);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSystemFrameNumber, (object)message.OptionalVersion1.SystemFrameNumber);
	 	        string fieldCerSize = string.Empty;
	 	        fieldCerSize = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, LteCerSizeTable.Lookup(message.OptionalVersion1.CerSize));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCerSize, fieldCerSize);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumberOfRxAntennas, (object)message.OptionalVersion1.RxAntennaNumber);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldScellNumberCerSizeRecords, (object)message.OptionalVersion1.ScellNumberOfRecordsCerSize);
	 	        if (message.OptionalVersion1.CerPerRxTxPairRecords != null) {
	 	 	        formatData.BeginArray(IdentityRepository.UILogMessageFormat.FieldCqiRecords, string.Empty);
	 	 	        foreach (ushort cerPerRxTxPairRecordsItem in message.OptionalVersion1.CerPerRxTxPairRecords)
	 	 	        {
	 	 	 	        string field = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, cerPerRxTxPairRecordsItem);
	 	 	 	        formatData.BeginArrayItem(field);
	 	 	 	        formatData.EndArrayItem();
	 	 	        }
	 	 	        formatData.EndArray();
	 	        }
	        }
	        if (null != message.OptionalLt41) {
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldServingCellId, (object)message.OptionalLt41.ServingCellId);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSubframeNumber, (object)message.OptionalLt41.SubframeNumber);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSystemFrameNumber, (object)message.OptionalLt41.SystemFrameNumber);
	 	        string fieldCerSize = string.Empty;
	 	        fieldCerSize = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, LteCerSizeTable.Lookup(message.OptionalLt41.CerSize));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCerSize, fieldCerSize);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumberOfRxAntennas, (object)message.OptionalLt41.RxAntennaNumber);
	 	        string fieldCarrierIndex = string.Empty;
	 	        fieldCarrierIndex = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, CarrierIndexTable.Lookup(message.OptionalLt41.CarrierIndex));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCarrierIndex, fieldCarrierIndex);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldScellNumberCerSizeRecords, (object)message.OptionalLt41.ScellNumberOfRecordsCerSize);
	 	        if (message.OptionalLt41.CerPerRxTxPairRecords != null) {
	 	 	        formatData.BeginArray(IdentityRepository.UILogMessageFormat.FieldCqiRecords, string.Empty);
	 	 	        foreach (ushort cerPerRxTxPairRecordsItem in message.OptionalLt41.CerPerRxTxPairRecords)
	 	 	        {
	 	 	 	        string field = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, cerPerRxTxPairRecordsItem);
	 	 	 	        formatData.BeginArrayItem(field);
	 	 	 	        formatData.EndArrayItem();
	 	 	        }
	 	 	        formatData.EndArray();
	 	        }
	        }
	        if (null != message.OptionalVersion41) {
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSystemFrameNumber, (object)message.OptionalVersion41.SystemFrameNumber);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldSubframeNumber, (object)message.OptionalVersion41.SubframeNumber);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldServingCellId, (object)message.OptionalVersion41.ServingCellId);
	 	        string fieldCarrierIndex = string.Empty;
	 	        fieldCarrierIndex = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, CarrierIndexTable.Lookup(message.OptionalVersion41.CarrierIndex));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCarrierIndex, fieldCarrierIndex);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldExponentSeRx0, (object)message.OptionalVersion41.ExpSeRx0);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldExponentSeRx1, (object)message.OptionalVersion41.ExpSeRx1);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldScellNumberCerSizeRecords, (object)message.OptionalVersion41.ScellNumberOfRecordsCerSize);
	 	        string fieldCerPerRxTxPairRecords = string.Empty;
	 	        if (message.OptionalVersion41.CerPerRxTxPairRecords != null) {
	 	 	        formatData.BeginArray(IdentityRepository.UILogMessageFormat.FieldCqiRecords, string.Empty);
	 	 	        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlServingCellCer.TagVersion41.CerPerRxTxPairRecordsElement cerPerRxTxPairRecordsElementItem in message.OptionalVersion41.CerPerRxTxPairRecords)
	 	 	        {
	 	 	 	        formatData.BeginArrayItem(fieldCerPerRxTxPairRecords);
	 	 	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCerForAntenna0, (object)cerPerRxTxPairRecordsElementItem.CerPerRxAnt0);
	 	 	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldCerForAntenna1, (object)cerPerRxTxPairRecordsElementItem.CerPerRxAnt1);
	 	 	 	        formatData.EndArrayItem();
	 	 	        }
	 	 	        formatData.EndArray();
	 	        }
	        }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;


            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlServingCellCer qualcommLteLlServingCellCer = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlServingCellCer;
	        if (qualcommLteLlServingCellCer != null)
	        {
	            FormatMessage(qualcommLteLlServingCellCer, formatData, context);
	            returnValue = true;
	        }

            return returnValue;
        }

        #endregion
        #endregion
    }
}
