namespace NORRIRA.Decoder.Messages.Data
{
    #region Using Directives
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Windows;
    using System.CodeDom;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// This is the message that contains the combined capability table that is supported for the session.
    /// </summary>

    [Serializable]
    [Message((MessageIdentity)53306)]
    [DisplayName("Communication Mode Response")]
    [ParentMessage(new byte[] { 1, 19 }, typeof(H245Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CommunicationModeResponse : H245Message
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CommunicationModeResponse));
        }

		protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new CommunicationModeResponse(identity, data);
        }

        protected CommunicationModeResponse(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
