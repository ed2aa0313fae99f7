/*
 * Two near-identical message classes take the uplink and downlink variants of a NokiaV3 payload
 * and pass it on to layer 3 identification. Each IdentifyMessage rejects a null cursor, writes the
 * direction into the shared identification context and records the current bit as the payload
 * start. It then relays to Layer3Message, limiting the search to UmtsLayer3Message types and
 * placing a fresh instance of its own class inside the relayed context. Neither class decodes
 * fields of its own: DecodeMessage only runs the base decoding.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    #region -- NokiaV3CoreSsPduUplink --------------------------------------
    /// <summary>
    /// Registered as a child of NokiaV3Message under the byte array 5, 2, 0, which differs from the
    /// downlink class only in its last byte.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3CoreSsPduUplink)]
    [ParentMessageAttribute(new byte[] { 5, 2, 0 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3CoreSsPduUplink : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // This is null when frame is not a DataFrame. No check follows, so that null goes
            // straight to Layer3Message.IdentifyMessage.
            DataFrame relayedFrame = frame as DataFrame;

            if (cursor == null)
            {
                // Thrown before originalContext is touched, so a null cursor leaves the context
                // unchanged.
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
                originalContext.Direction = MessageDirection.Uplink;
            }

            // The payload is taken to start exactly where the caller left the cursor, because
            // nothing is skipped here.
            originalContext.PayloadStart = cursor.BitPosition;

            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3CoreSsPduUplink, frame));
            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(UmtsLayer3Message));
        }

        // The new keyword hides the base static factory, and because the constructor is protected,
        // this is how instances are built from outside subclasses.
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreSsPduUplink(identity, frame);
        }
        #endregion
        
        #region -- Message interface ----------------------------------------
        // Adds nothing to the base decoding; this class reads no fields of its own.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
        #endregion

        #region -- Constructors ---------------------------------------------
        protected NokiaV3CoreSsPduUplink(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion


    #region -- NokiaV3CoreSsPduDownlink ------------------------------------
    /// <summary>
    /// Same shape as the uplink class: only the identity, the last byte of the parent key and the
    /// direction differ.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3CoreSsPduDownlink)]
    [ParentMessageAttribute(new byte[] { 5, 2, 1 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3CoreSsPduDownlink : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame relayedFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
                originalContext.Direction = MessageDirection.Downlink;
            }

            originalContext.PayloadStart = cursor.BitPosition;

            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3CoreSsPduDownlink, frame));
            // The search is again limited to UmtsLayer3Message types, using the hierarchy manager
            // from the relayed context instead of the ignored manager parameter.
            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(UmtsLayer3Message));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreSsPduDownlink(identity, frame);
        }
        #endregion
        
        #region -- Message interface ----------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
        #endregion

        #region -- Constructors ---------------------------------------------
        protected NokiaV3CoreSsPduDownlink(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion


}
