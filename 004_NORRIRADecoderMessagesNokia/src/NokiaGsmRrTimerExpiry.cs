using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Defines the <see cref="NokiaGsmRrTimerExpiry"/> type.
    /// </summary>
    [Message(MessageIdentity.NokiaGsmRrTimerExpiry)]
    [ParentMessage(new byte[] { 2, 12, 0 }, typeof(NokiaV3Message))]
    [DisplayName("GSM RR Timer Expiry")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmRrTimerExpiry : NokiaV3Message
    {
        #region Protected Methods

        /// <summary>
        /// Defines the <see cref="IdentifyMessage(HierarchyManager,Cursor,Frame,MessageIdentificationContext)"/> method.
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="data">The data<see cref="Frame"/>.</param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmRrTimerExpiry));
        }

        /// <summary>
        /// Defines the <see cref="CreateMessage(MessageIdentity,Frame)"/> method.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="data">The data<see cref="Frame"/>.</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmRrTimerExpiry(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaGsmRrTimerExpiry"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/>.</param>
        /// <param name="data">The data<see cref="Frame"/>.</param>
        protected NokiaGsmRrTimerExpiry(MessageIdentity identity, Frame data) : base(identity, data) { }

        #endregion Protected Methods

        #region Public Properties

        public ushort Timer { get; internal set; }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Defines the <see cref="DecodeMessage(DataFrame,Cursor,DecoderContext)"/> method.
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/>.</param>
        /// <param name="cursor">The cursor<see cref="Cursor"/>.</param>
        /// <param name="context">The context<see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
         DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Timer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        #endregion Protected Methods
    }
}
