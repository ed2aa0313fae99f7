using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{    
    /// <summary>
    /// Diagnostics request message, subsystem 0xfc, command 0x201 - NORRIRA GSM Band Capability Get Request
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((UInt16)DiagnosticsCommand.NorriraSubsystem, NorriraSubsystemCommand.NorriraGsmBandCapabilityGet, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Message(MessageIdentity.DiagnosticsNorriraGsmBandCtrlGetRequest)]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA GSM Band Capability Get Request")]
    public class QualcommNorriraGsmBandCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {        
        public override bool Internal
        {
            get { return true; }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraGsmBandCtrlGetRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraGsmBandCtrlGetRequest(identity, data);
        }

        protected QualcommNorriraGsmBandCtrlGetRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Decodes a message from the specified frame and cursor.
        /// </summary>
        /// <param name="frame">Data frame from which to decode the message</param>
        /// <param name="cursor">Cursor indicating where in the data frame to decode</param>
        /// <param name="context">Context for decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
