namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A decoded message handling System Information block 10
    /// </summary>
    [MessageAttribute(MessageIdentity.LteRrcEpsSystemInformationBlockType10)]
    [ParentMessage(3, typeof(EpsSystemInformationBlockMessage))]
    [DisplayName("System Information Block 10")]
    [Serializable]
    public partial class EpsSystemInformationBlock10 : EpsSystemInformationBlockMessage
    {
        /// <summary>
        /// Identifies the message based on a data cursor.
        /// </summary>
        /// <param name="manager">Hierarchy manager.</param>
        /// <param name="cursor">Data cursor.</param>
        /// <param name="data">Frame the cursor operates on.</param>
        /// <param name="context">The message identification context.</param>
        /// <returns>The message; Null otherwise.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(EpsSystemInformationBlock10));
        }

        /// <summary>
        /// Creates a message based on a message identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data associated with the message.</param>
        /// <returns>The created message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsSystemInformationBlock10(identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock10Frame>(data as ObjectFrame));
        }

        /// <summary>
        /// Gets the system information block 10
        /// </summary>
        public IeSystemInformationBlockType10 Sib10
        {
            get { return (this.Frame as EpsSystemInformationBlock10Frame).Sib10; }
        }
    }
}
