namespace NORRIRA.Decoder.Messages.Data
{
    #region Using Directives
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Windows;
    using System.Linq;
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
    ///         The New ATM Virtual Channel Command is sent from master to slave, and is used to request the mapping of an ATM virtual 
    /// channel to a specified H.245 logical channel for AAL5 VC.
    ///     </para>
    /// </summary>

    [Serializable]
    [Message((MessageIdentity)53341)]
    [DisplayName("New ATMVC Command")]
    [ParentMessage(new byte[] { 2, 10 }, typeof(H245Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NewAtmVcCommand : H245Message
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NewAtmVcCommand));
        }

		protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new NewAtmVcCommand(identity, data);
        }

        protected NewAtmVcCommand(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
