/*
 * Decodes the body of an uplink MBMS counting response from a bit frame into typed properties.
 * After the base class decodes its part, a 1-bit selector on the same cursor picks either a c1
 * branch or a future-extensions branch. The c1 branch then reads a 2-bit selector that picks the
 * r10 counting-response element or one of three spare alternatives. Each chosen branch object is
 * created, decoded from the shared cursor, and then stored in its Optional property, so the
 * properties of unchosen branches stay null. The spare and future-extension types read no bits, so
 * choosing one of them consumes only its selector.
 */
using System;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region EpsMbmsCountingResponse

    /// <summary>
    /// <para>This is the NORRIRA message for EpsMbmsCountingResponse on the uplink.</para>
    /// <para>It is used by 3GPP Lte.</para>
    /// </summary>
    [Serializable()]
    [ParentMessage(14, typeof(EpsRrcDcchUplinkMessage))]
    [Message(MessageIdentity.LTE_NAS_to_AS__rrc_METHOD__MbmsCountingResponseResponseOfTypeclassMbmsCountingResponseUplinkClass)]
    [DisplayName("MBMS Counting Response (UL-DCCH)")]
    public class EpsMbmsCountingResponse : EpsRrcDcchUplinkMessage
    {
        /// <summary>
        /// Does no bit reading of its own; it returns whatever the framework helper creates for
        /// this message type from the frame, and ignores the cursor and context it is given.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMbmsCountingResponse));
        }
        /// <summary>
        /// The constructor is protected, so this factory is the construction path shown here; it
        /// passes identity and frame straight through.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsMbmsCountingResponse(identity, data);
        }

        protected EpsMbmsCountingResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Data structures

		/// <summary>
		/// Raw selector read in DecodeMessage: 0 means Optionalc1 was filled and 1 means
		/// OptionalcriticalExtensionsFuture was filled; the value is kept even when it matches
		/// neither branch.
		/// </summary>
		public byte _choice_2 { get; internal set; }

		/// <summary>
		/// Stays null unless the selector was 0.
		/// </summary>
		public Tagc1 Optionalc1 { get; internal set; }

		/// <summary>
		/// Stays null unless the selector was 1; the type holds no data, so a non-null value only
		/// records which branch was chosen.
		/// </summary>
		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture { get; internal set; }
        #endregion

        #region Decode methods

        /// <summary>
        /// Fields are read in wire order from one cursor, so the base call, the selector read and
        /// the branch decode must stay in this sequence; reordering them would misalign every later
        /// field.
        /// </summary>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Example: if the next bit is 1, _choice_2 becomes 1 and only the future-extensions
            // branch is taken, which reads nothing further.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
               case 0:
               {
                   Tagc1 c1; c1 = new Tagc1();
                   // The nested element continues reading from the same cursor, so its fields come
                   // directly after the selector bit.
                   c1.Decode(frame, cursor, context);
                   Optionalc1 = c1;
                   break;
               }
               case 1:
               {
                   TagcriticalExtensionsFuture criticalExtensionsFuture; criticalExtensionsFuture = new TagcriticalExtensionsFuture();
                   criticalExtensionsFuture.Decode(frame, cursor, context);
                   OptionalcriticalExtensionsFuture = criticalExtensionsFuture;
                   break;
               }
               // Any other selector value sets neither property and reads nothing more.
               default:
                  break;
            }
        }
        #endregion

        #region Tagc1

        /// <summary>
        /// <para>This is the NORRIRA information element Tagc1.</para>
        /// </summary>
        [Serializable()]
        public class Tagc1
        {
            #region Data structures

			/// <summary>
			/// 2-bit selector: 0 selects the counting response, and 1, 2 and 3 select spare3,
			/// spare2 and spare1 in that order.
			/// </summary>
			public byte _choice_4 { get; internal set; }

			/// <summary>
			/// Stays null unless the selector was 0; this is the only alternative here that carries
			/// decoded content.
			/// </summary>
			public IeMBMSCountingResponse_r10_IEs OptionalcountingResponse_r10 { get; internal set; }

			public Tagspare3 Optionalspare3 { get; internal set; }

			public Tagspare2 Optionalspare2 { get; internal set; }

			public Tagspare1 Optionalspare1 { get; internal set; }
            #endregion

            #region Decode methods

            /// <summary>Decoder method for Tagc1.</summary>
            /// <param name="frame">Input frame.</param>
            /// <param name="cursor">Input cursor.</param>
            /// <param name="context">Decoder Context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Example: the bits 10 give 2, so only Optionalspare2 is set, and because its
                // Decode is empty no bits beyond these two are read.
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (_choice_4)
                {
                   case 0:
                   {
                       IeMBMSCountingResponse_r10_IEs countingResponse; countingResponse = new IeMBMSCountingResponse_r10_IEs();
                       // The r10 element decodes its own fields from the shared cursor, right
                       // after the two selector bits.
                       countingResponse.Decode(frame, cursor, context);
                       OptionalcountingResponse_r10 = countingResponse;
                       break;
                   }
                   case 1:
                   {
                       Tagspare3 spare3; spare3 = new Tagspare3();
                       spare3.Decode(frame, cursor, context);
                       Optionalspare3 = spare3;
                       break;
                   }
                   case 2:
                   {
                       Tagspare2 spare2; spare2 = new Tagspare2();
                       spare2.Decode(frame, cursor, context);
                       Optionalspare2 = spare2;
                       break;
                   }
                   case 3:
                   {
                       Tagspare1 spare1; spare1 = new Tagspare1();
                       spare1.Decode(frame, cursor, context);
                       Optionalspare1 = spare1;
                       break;
                   }
                   // Values outside 0 to 3 leave all four properties null.
                   default:
                      break;
                }
            }
            #endregion

            /// <summary>
            /// <para>This is the NORRIRA information element Tagspare3.</para>
            /// </summary>
            [Serializable()]
            public class Tagspare3
            {
                /// <summary>Decoder method for Tagspare3.</summary>
                /// <param name="frame">Input frame.</param>
                /// <param name="cursor">Input cursor.</param>
                /// <param name="context">Decoder Context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// <para>This is the NORRIRA information element Tagspare2.</para>
            /// </summary>
            [Serializable()]
            public class Tagspare2
            {
                /// <summary>Decoder method for Tagspare2.</summary>
                /// <param name="frame">Input frame.</param>
                /// <param name="cursor">Input cursor.</param>
                /// <param name="context">Decoder Context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// <para>This is the NORRIRA information element Tagspare1.</para>
            /// </summary>
            [Serializable()]
            public class Tagspare1
            {
                /// <summary>Decoder method for Tagspare1.</summary>
                /// <param name="frame">Input frame.</param>
                /// <param name="cursor">Input cursor.</param>
                /// <param name="context">Decoder Context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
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
