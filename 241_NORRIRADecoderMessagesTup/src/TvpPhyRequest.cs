using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region TvpPhyRequest
    [Serializable()]
    [DisplayName("Phy Request")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x1B, 0x00 }, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    [MessageIdentification.MessageAttribute(MessageIdentity.Tup_phy_request)]
    public class TvpPhyRequest : GenericIframe
    {
        // No new constructors for sub-classes

        #region Low level functions
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhyRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhyRequest(identity, data);
        }
        protected TvpPhyRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }
        #endregion // #region Low level functions

        #region Decode functions
        /// <summary>
        /// helper method for decoding the children of this message
        /// Do NEVER call this function directly - only through the base class DecodeMessage
        /// </summary>
        /// <param name="frame">the frame containing the message to decode</param>
        /// <param name="cursor">the current position in the message to start decoding at - updated to suite the class</param>
        /// <param name="context">the current decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion // #region Decode functions
    }
    #endregion // #region TvpPhyRequest
}
