namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A decoded message handling System Information block 12
    /// </summary>
    [MessageAttribute(MessageIdentity.LteRrcEpsSystemInformationBlockType12)]
    [ParentMessage(3, typeof(EpsSystemInformationBlockMessage))]
    [DisplayName("System Information Block 12")]
    [Serializable]
    public partial class EpsSystemInformationBlock12 : EpsSystemInformationBlockMessage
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
            return InternalCreateMessage(manager, data, typeof(EpsSystemInformationBlock12));
        }

        /// <summary>
        /// Creates a message based on a message identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data associated with the message.</param>
        /// <returns>The created message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsSystemInformationBlock12(identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock12Frame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsSystemInformationBlock12"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data associated with the message.</param>
        protected EpsSystemInformationBlock12(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets the system information block 12
        /// </summary>
        public IeSystemInformationBlockType12_r9 Sib12
        {
            get { return (this.Frame as EpsSystemInformationBlock12Frame).Sib12; }
        }
    }
}
