using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// This class represents Analog Focc Word Sync Count logrecord and its content
	/// </summary>
	[Serializable]
	[DisplayName("Analog FOCC Word Sync Count")]
	[Message(MessageIdentity.LOG_QUALCOMM_CDMA_CAI_1X_FOCC_WS_OK), ParentMessage(0x1020, typeof(QualcommCdmaLogrecordMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommFoccWordSyncCount : QualcommCdmaLogrecordMessage
    {
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFoccWordSyncCount));
        }
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
            return new QualcommFoccWordSyncCount(identity, data);
        }
		
		protected QualcommFoccWordSyncCount(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
        }

		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
    }
}
