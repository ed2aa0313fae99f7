using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.Xml.XPath;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///Call Origination Request (WCDMA)
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("Call Origination Request (WCDMA)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WcdmaCallOriginationRequest), NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;WCDMA"), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[]{15, 5}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaCallOriginationRequest : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemRequestMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCallOriginationRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCallOriginationRequest(identity, data);
        }

        protected QualcommWcdmaCallOriginationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame that the message belongs to</param>
        /// <param name="cursor">The cursor used by the message</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }
    }
}
