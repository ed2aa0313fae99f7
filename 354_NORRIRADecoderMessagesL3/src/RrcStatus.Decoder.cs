/*
 * Decodes an uplink RRC Status message by reading its fields in a fixed order through a cursor
 * that moves along the frame. The parent message decodes first. This class then reads a one-flag
 * presence bitmap, the protocol error information, and, only when that flag is set, a nested
 * extension container. The container reads its own two-flag bitmap and decodes each optional part
 * only when its flag is set. The read order must match the bit layout, because each step starts
 * where the previous one left the cursor.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// RRC Status
    /// </summary>
    [System.Serializable, MessageAttribute(MessageIdentity.RrcStatusUlDcch), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("RRC Status (UL-DCCH)"), ParentMessage(19, typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchUplinkMessage)), System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public class RrcStatus : NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchUplinkMessage
    {

        /// <summary>
        /// Returns a message built for this type without reading the cursor or the context, so
        /// nothing here tells RRC Status apart from sibling uplink messages.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcStatus));
        }

        /// <summary>
        /// Only constructs the instance; no bits are read here, and every decoded property stays
        /// null until DecodeMessage runs.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RrcStatus(identity, data);
        }

        protected RrcStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the Bitmap Of Optional Flags value.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets the protocol Error Information value.
        /// </summary>
        public IeProtocolErrorMoreInformation protocolErrorInformation { get; internal set; }

        /// <summary>
        /// Gets or sets the later Non Critical Extensions value.
        /// </summary>
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The parent decode must run first so the cursor moves past the parent's bits before
            // this message's own fields are read.
            base.DecodeMessage(frame, cursor, context);

            IeAsn1OptionalBitmap ie3;
            ie3 = new IeAsn1OptionalBitmap();
            // The argument 1 is the flag count: bit 0 of this bitmap records whether the later
            // extension container is present.
            ie3.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ie3;

            IeProtocolErrorMoreInformation ie4;
            ie4 = new IeProtocolErrorMoreInformation();
            // This field is mandatory, so it is read unconditionally, after the bitmap and before
            // any optional part.
            ie4.Decode(frame, cursor, context);
            protocolErrorInformation = ie4;

            // When bit 0 is clear or not valid, no bits are consumed and
            // OptionallaterNonCriticalExtensions stays null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaglaterNonCriticalExtensions ie6;
                ie6 = new TaglaterNonCriticalExtensions();
                ie6.Decode(frame, cursor, context);
                OptionallaterNonCriticalExtensions = ie6;
            }
        }

        /// <summary>
        /// RRC Status
        /// </summary>
        [System.Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglaterNonCriticalExtensions
        {

            /// <summary>
            /// Gets or sets the Bitmap Of Optional Flags later Non Critical Extensions value.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

            /// <summary>
            /// Gets or sets the rrc Status_r3_add_ext value.
            /// </summary>
            public IeAsn1PerDynamicBitString OptionalrrcStatus_r3_add_ext { get; internal set; }

            /// <summary>
            /// Gets or sets the non Critical Extensions value.
            /// </summary>
            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

            /// <summary>
            /// Reads a two-flag bitmap, where bit 0 gates the bit string and bit 1 gates the nested
            /// extensions. For example, flags 1 and 0 decode only the bit string and leave
            /// OptionalnonCriticalExtensions null.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ie20;
                ie20 = new IeAsn1OptionalBitmap();
                ie20.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagslaterNonCriticalExtensions = ie20;

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString ie22;
                    ie22 = new IeAsn1PerDynamicBitString();
                    ie22.Decode(frame, cursor, context);
                    OptionalrrcStatus_r3_add_ext = ie22;
                }

                // Checked after the bit string so the nested extensions are read from the bits
                // that follow it.
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    TagnonCriticalExtensions ie24;
                    ie24 = new TagnonCriticalExtensions();
                    ie24.Decode(frame, cursor, context);
                    OptionalnonCriticalExtensions = ie24;
                }
            }

            /// <summary>
            /// RRC Status
            /// </summary>
            [System.Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {

                /// <summary>
                /// Consumes no bits, so a set flag yields an empty object and leaves the cursor
                /// where it was.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

        }

    }

}
