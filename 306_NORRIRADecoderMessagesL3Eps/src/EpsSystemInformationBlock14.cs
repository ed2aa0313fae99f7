namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A decoded message handling System Information block 14
    /// </summary>
    [MessageAttribute(MessageIdentity.LteRrcEpsSystemInformationBlockType14)]
    [ParentMessage(3, typeof(EpsSystemInformationBlockMessage))]
    [DisplayName("System Information Block 14")]
    [Serializable]    
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public partial class EpsSystemInformationBlock14 : EpsSystemInformationBlockMessage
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
            return InternalCreateMessage(manager, data, typeof(EpsSystemInformationBlock14));
        }

        /// <summary>
        /// Creates a message based on a message identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data associated with the message.</param>
        /// <returns>The created message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsSystemInformationBlock14(identity, ObjectFrame.CreateFrame<EpsSystemInformationBlock14Frame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsSystemInformationBlock14"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data associated with the message.</param>
        protected EpsSystemInformationBlock14(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets the system information block 14
        /// </summary>
        public IeSystemInformationBlockType14_r11 Sib14
        {
            get 
            {
                EpsSystemInformationBlock14Frame frame = (EpsSystemInformationBlock14Frame)this.Frame;
                return frame.Sib14;
            }
        }
    }
}
