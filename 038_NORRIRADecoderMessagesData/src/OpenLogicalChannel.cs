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
    /// 	<para>
    ///         The OpenLogicalChannel message is used by either terminal in an H.245 session to request the opening of a media channel. Each 
    /// channel has associated with it a media type (such as audio), optionally a role for the media channel within a conference, 
    /// bandwidth requirement for the channel, QoS requirement for the channel, and a multiplex encapsulation type.
    ///     </para>
    /// </summary>

    [Serializable]
    [Message((MessageIdentity)53251)]
    [DisplayName("Open Logical Channel")]
    [ParentMessage(new byte[] { 0, 3 }, typeof(H245Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OpenLogicalChannel : H245Message
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OpenLogicalChannel));
        }

		protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
			return new OpenLogicalChannel(identity, data);
        }

        protected OpenLogicalChannel(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
