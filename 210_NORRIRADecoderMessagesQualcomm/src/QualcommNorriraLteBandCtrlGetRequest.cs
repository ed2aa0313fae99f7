using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Encapsulates the Qualcomm NORRIRA LTE Band Capability Get Request
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xFC, 0x401 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("NORRIRA LTE Band Capability Get Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm_Lte_Norrira_Band_Ctrl_Get_Request), MessagePath("Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraLteBandCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        /// <summary>
        /// Identifies whether the message is internal.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommNorriraLteBandCtrlGetRequest));
        }

        /// <summary>
        /// CreateMessage method is used for creation of LogrecordMessage.
        /// LogrecordMessage is created only if its identity matches the static identity of LogrecordMessage.
        /// </summary>
        /// <param name="identity">Represent the MessageIdentity</param>
        /// <param name="data">Represent the Frame</param>
        /// <returns>Returns Message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraLteBandCtrlGetRequest(identity, data);
        }
        protected QualcommNorriraLteBandCtrlGetRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// Used to Decode QualcommNorriraLteBandCtrlGetRequest
        /// </summary>
        /// <param name="frame">Represents the Frame</param>
        /// <param name="cursor">Represents the Cursor object</param>
        /// <param name="context">Represents the DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
