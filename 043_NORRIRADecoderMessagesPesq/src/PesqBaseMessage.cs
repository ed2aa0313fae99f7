/*
 * First level below DecodedMessage for these messages. The static IdentifyMessage turns the
 * frame's producer identity into a lookup key, remapping two values, and passes it to
 * InternalIdentifyMessage, while CreateMessage builds the instance. Decoding is deferred: the
 * sealed parameterless DecodeMessage creates a cursor over the whole frame and calls the virtual
 * DecodeMessage(frame, cursor, context), which derived messages override to read their fields.
 */
namespace NORRIRA.Decoder.Messages.Pesq
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Class for decoding of message PesqBase.
    /// </summary>
    /// <remarks>
    /// Description from Source Material:
    /// Class Description:
    /// 
    /// Decoded message: 
    /// 
    /// Sw Group: WCDMA_CDMA_FL_v11.4
    /// 0_Notes:                                                                                                                                                                                                                                                            
    /// 1_Group:                                                                                                                                                                                                                                                            
    /// 2_Version:   11.4                                                                                                                                                                                                                                                   
    /// 3_Timestamp: 10-11-2012 11:35                                                                                                                                                                                                                                       
    /// 4_Note:      Transparent message mainly for Debug.
    /// 
    /// Message type: Non defined UDP message 
    ///  
    /// Cross Reference(s):
    /// </remarks>
    [Serializable]
    [ParentMessage(0, typeof(DecodedMessage))]
    [Message((MessageIdentity)12617)]
    [MessagePath("Debug;PSQM")]
    public class PesqBaseMessage : DecodedMessage
    {
        /// <summary>
        /// Single byte read big-endian by the virtual DecodeMessage; it stays 0 until that read
        /// runs.
        /// </summary>
        private Byte _version;
        public Byte Version
        {
            get
            {
                return this._version;
            }
            private set
            {
                this._version = value;
            }
        }

        /// <summary>
        /// Reads only Version. PesqMessage's override does not call this one, so for that type the
        /// cursor starts at its own direction field and Version keeps its default.
        /// </summary>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Returns null for frames that are not a DataFrame, so no derived type is tried for them.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame df = frame as DataFrame;
            if (df == null)
            {
                return null;
            }
            if (cursor == null)
            {
                cursor = new Cursor<byte>(df.Length, false);
            }
            // producerIdentitity is the key handed on and may be replaced, while pM_PSQ keeps the
            // frame's own value so both checks test the original identity.
            ProducerIdentity producerIdentitity = frame.ProducerIdentity;
            ProducerIdentity pM_PSQ = frame.ProducerIdentity;

            // For example, a frame from producer 12800 is looked up with key 12544, the key
            // PesqMessage declares in its ParentMessage attribute. Identities other than the two
            // remapped ones pass through unchanged.
            if (pM_PSQ == (ProducerIdentity)12800)
            {
                producerIdentitity = (ProducerIdentity)12544;
            }
            if (pM_PSQ == (ProducerIdentity)20480)
            {
                producerIdentitity = (ProducerIdentity)20485;
            }
            return InternalIdentifyMessage(manager, frame, cursor, typeof(PesqBaseMessage), context, (Int32)producerIdentitity); //no parent
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PesqBaseMessage(identity, frame);
        }

        /// <summary>
        /// Sealed so every subclass shares this path. IsDecoded short-circuits repeat calls, and a
        /// frame that is not a DataFrame leaves IsDecoded false, so decoding is tried again on the
        /// next call.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (!this.IsDecoded)
            {
                DataFrame df = Frame as DataFrame;
                if (df != null)
                {
                    Cursor cursor = new Cursor<byte>(df.Length, false);
                    DecodeMessage(df, cursor, Context);
                    // Set only after the virtual decode returns, so an exception thrown while
                    // reading leaves the message undecoded.
                    IsDecoded = true;
                }
            }
        }


        protected PesqBaseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

}// NORRIRA.Decoder.Messages.Pesq
