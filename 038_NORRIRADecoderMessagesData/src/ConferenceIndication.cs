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
    /// This is the message that include MCU status information to be indicated to a terminal.
    /// </summary>

    [Serializable]
    [Message((MessageIdentity)53383)]
    [DisplayName("Conference Indication")]
    [ParentMessage(new byte[] { 3, 16 }, typeof(H245Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ConferenceIndication : H245Message
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ConferenceIndication));
        }

		protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new ConferenceIndication(identity, data);
        }

        protected ConferenceIndication(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
        }
    }
}
