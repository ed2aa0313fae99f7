using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// EVDO Stream2 Location Request Message
    /// </summary>
    [Serializable]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [ParentMessage(new byte[] { 22, 3 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoStream2ApplicationLocationRequest)]
    [DisplayName("Location Request Message")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream2ApplicationLocationRequest : EvdoSignalingMessage
    {
        #region Factory Methods

        /// <summary>
        /// Identifies the EvdoStream2ApplicationLocationRequest message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The batch cursor.</param>
        /// <param name="data">The decoder frame.</param>
        /// <param name="context">The identification context.</param>
        /// <returns>The identified message.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationLocationRequest));
        }

        /// <summary>
        /// Creates an instance of the EvdoStream2ApplicationLocationRequest message.
        /// </summary>
        /// <param name="identity">The MessageIdentity</param>
        /// <param name="data">The source data frame.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream2ApplicationLocationRequest(identity, data);
        }


        #endregion
        #region Constructors

        /// <summary>
        /// Creates an instance of the EvdoStream2ApplicationLocationRequest message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The source data frame.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected EvdoStream2ApplicationLocationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Message Overrides

        /// <summary>
        /// Layer 3 Protocol
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream2; }
        }

        /// <summary>
        /// Decodes the EvdoStream2ApplicationLocationRequest message.
        /// </summary>
        /// <param name="frame">The decoder frame.</param>
        /// <param name="cursor">The DataFrame cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }

        #endregion
    }
}
