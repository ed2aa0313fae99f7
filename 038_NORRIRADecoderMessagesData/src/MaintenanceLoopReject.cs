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
    /// This is the message that indicates the loop request was not accepted.
    /// </summary>

    [Serializable]
    [Message((MessageIdentity)53298)]
    [DisplayName("Maintenance Loop Reject")]
    [ParentMessage(new byte[] { 1, 18 }, typeof(H245Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MaintenanceLoopReject : H245Message
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MaintenanceLoopReject));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
			return new MaintenanceLoopReject(identity, data);
        }

        protected MaintenanceLoopReject(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
