/*
 * Represents one downlink message carried in a NokiaV3 frame and passes its payload on to layer 3
 * identification. IdentifyMessage marks the shared context as downlink and records the current bit
 * as the payload start. It then wraps that context together with a new instance of this class and
 * lets Layer3Message continue the search among UmtsLayer3Message types. DecodeMessage adds nothing
 * to the base decoding.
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
    #region -- NokiaV3CoreSmPduDownlink ------------------------------------
    /// <summary>
    /// The attributes register the class under its message identity and as a child of
    /// NokiaV3Message with the byte array 5, 9, 1.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3CoreSmPduDownlink)]
    [ParentMessageAttribute(new byte[] { 5, 9, 1 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3CoreSmPduDownlink : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The as cast yields null instead of throwing when frame is not a DataFrame, and that
            // value is passed on to layer 3 identification unchecked.
            DataFrame relayedFrame = frame as DataFrame;

            // A null cursor throws here, before originalContext is changed.
            if (cursor == null)
            {
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
                originalContext.Direction = MessageDirection.Downlink;
            }

            // PayloadStart is taken from the cursor as it stands on entry, so the cursor must
            // already sit on the first payload bit.
            originalContext.PayloadStart = cursor.BitPosition;


            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3CoreSmPduDownlink, frame));
            // The manager parameter is ignored because the relayed context supplies its own
            // hierarchy manager. Whatever the layer 3 search returns is returned unchanged.
            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(UmtsLayer3Message));
        }

        // The new keyword hides the base class's static factory of the same signature.
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreSmPduDownlink(identity, frame);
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
        protected NokiaV3CoreSmPduDownlink(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion


}
