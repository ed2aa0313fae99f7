/*
 * Decodes the body of a downlink RRC connection reestablishment reject from a bit frame. The base
 * class decodes first, and then a 1-bit selector read from the same cursor picks one of two
 * branches. The first branch holds the r8 information elements, which are decoded and stored. The
 * second is an empty future-extensions marker that reads no bits. Only the chosen branch's
 * property is set, and the other stays null.
 */
using System;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region EpsRrcConnectionReestablishmentReject

    /// <summary>
    /// <para>This is the NORRIRA message for EpsRrcConnectionReestablishmentReject on the downlink.</para>
    /// <para>It is used by 3GPP Lte.</para>
    /// </summary>
    [Serializable()]
    [ParentMessage(1, typeof(EpsRrcCcchDownlinkMessage))]
    [Message(MessageIdentity.LTE_NAS_to_AS__rrc_METHOD__ConnectionReestablishmentRejectResponseOfTypeclassRrcConnectionReestablishmentRejectDownlinkClass)]
    [DisplayName("RRC Connection Reestablishment Reject (DL-CCCH)")]
    public class EpsRrcConnectionReestablishmentReject : EpsRrcCcchDownlinkMessage
    {
        /// <summary>
        /// Reads nothing itself; it asks the framework helper to create a message of this type from
        /// the frame and ignores the cursor and context.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionReestablishmentReject));
        }
        /// <summary>
        /// The constructor is protected, so this factory is the construction path shown; it
        /// forwards identity and frame unchanged.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsRrcConnectionReestablishmentReject(identity, data);
        }

        protected EpsRrcConnectionReestablishmentReject(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Data structures

		/// <summary>
		/// Raw selector: 0 for the r8 body and 1 for future extensions; any other value leaves both
		/// properties null.
		/// </summary>
		public byte _choice_2 { get; internal set; }

		public IeRRCConnectionReestablishmentReject_r8_IEs OptionalrrcConnectionReestablishmentReject_r8 { get; internal set; }

		/// <summary>
		/// Carries no fields; a non-null value only shows that the selector was 1.
		/// </summary>
		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture { get; internal set; }
        #endregion

        #region Decode methods

        /// <summary>
        /// The base call must stay first, because both it and this method read from the same cursor
        /// in wire order.
        /// </summary>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Example: a 0 bit gives _choice_2 = 0, so the r8 elements are decoded from the bits
            // that follow.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
               case 0:
               {
                   IeRRCConnectionReestablishmentReject_r8_IEs reestablishmentReject; reestablishmentReject = new IeRRCConnectionReestablishmentReject_r8_IEs();
                   reestablishmentReject.Decode(frame, cursor, context);
                   OptionalrrcConnectionReestablishmentReject_r8 = reestablishmentReject;
                   break;
               }
               case 1:
               {
                   TagcriticalExtensionsFuture criticalExtensionsFuture; criticalExtensionsFuture = new TagcriticalExtensionsFuture();
                   criticalExtensionsFuture.Decode(frame, cursor, context);
                   OptionalcriticalExtensionsFuture = criticalExtensionsFuture;
                   break;
               }
               // Selector values that match neither branch read nothing more.
               default:
                  break;
            }
        }
        #endregion

        #region TagcriticalExtensionsFuture

        /// <summary>
        /// <para>This is the NORRIRA information element TagcriticalExtensionsFuture.</para>
        /// </summary>
        [Serializable()]
        public class TagcriticalExtensionsFuture
        {
            /// <summary>Decoder method for TagcriticalExtensionsFuture.</summary>
            /// <param name="frame">Input frame.</param>
            /// <param name="cursor">Input cursor.</param>
            /// <param name="context">Decoder Context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        #endregion
    }
    #endregion

}
