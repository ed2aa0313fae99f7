/*
 * Decodes the body of a downlink DCCH handover command into typed properties, reading each element
 * in turn from a cursor shared by every Decode call. DecodeMessage lets the base class read first,
 * then reads a choice index that selects one of two branches: the nested Tagr3 structure or a
 * transaction identifier. Tagr3 reads a one-flag bitmap, then its mandatory IEs, then the later
 * extensions if flag 0 is set. Those extensions read a two-flag bitmap that gates an extension bit
 * string and an empty nested structure. Reordering any read would shift the cursor for every read
 * after it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// 3GPP TS 25.331 HandoverFromUTRANCommand-CDMA2000. Handover from UTRAN command.
    /// </summary>
    [Serializable, DisplayName("Handover From UTRAN Command-CDMA2000 (DL-DCCH)"), Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute((MessageIdentity)4359), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(7, typeof (WcdmaRrcDcchDownlinkMessage))]
    
    public class HandoverFromUtranCommandCdma2000 : WcdmaRrcDcchDownlinkMessage
    {
        /// <summary>
        /// Creates an instance through InternalCreateMessage with this type and does not inspect
        /// the cursor, frame bits or context.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof (HandoverFromUtranCommandCdma2000));
        }
        
        /// <summary>
        /// Factory that calls the protected constructor and returns the new instance as a Message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverFromUtranCommandCdma2000(identity, data);
        }
        
        /// <summary>
        /// Protected, so instances come from CreateMessage or a derived type rather than direct
        /// construction.
        /// </summary>
        protected HandoverFromUtranCommandCdma2000(MessageIdentity identity, Frame data)
            : base(identity, data)
        {}

        /// <summary>
        /// Choice index indicating which choice to read next
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// Choice field: 
        /// </summary>
        public Tagr3 Optionalr3 { get; internal set; }
        
        /// <summary>
        /// Choice field: 
        /// </summary>
        public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; }

        /// <summary>
        /// Base decoding runs first so the parent's fields are read before the choice index, which
        /// follows them in the data.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The width argument is 1. Only 0 and 1 are handled below; any other value leaves both
            // choice properties null.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    // The property is assigned only after Decode returns, so if Decode throws,
                    // Optionalr3 stays null.
                    var Optionalr3Temp = new Tagr3();
                    Optionalr3Temp.Decode(frame, cursor, context);
                    Optionalr3 = Optionalr3Temp;
                    break;
                case 1:
                    // Same pattern as the r3 branch: Optionalr3 stays null when this branch is
                    // taken.
                    var Optionallater_than_r3rrc_TransactionIdentifierTemp = new IeRRC_TransactionIdentifier();
                    Optionallater_than_r3rrc_TransactionIdentifierTemp.Decode(frame, cursor, context);
                    Optionallater_than_r3rrc_TransactionIdentifier = Optionallater_than_r3rrc_TransactionIdentifierTemp;
                    break;
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3 
        {
            /// <summary>
            /// Read first with a count of 1, so only flag 0 is consulted, and it gates
            /// OptionallaterNonCriticalExtensions.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
            
            public IeHandoverFromUTRANCommand_CDMA2000_r3_IEs handoverFromUTRANCommand_CDMA2000_r3 { get; internal set; }

            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

            /// <summary>
            /// The bitmap comes before the mandatory IEs, but the optional member it gates is read
            /// after them, matching the order of the encoding.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagsr3Temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsr3Temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsr3 = BitmapOfOptionalFlagsr3Temp;
                
                var handoverFromUTRANCommand_CDMA2000_r3Temp = new IeHandoverFromUTRANCommand_CDMA2000_r3_IEs();
                handoverFromUTRANCommand_CDMA2000_r3Temp.Decode(frame, cursor, context);
                handoverFromUTRANCommand_CDMA2000_r3 = handoverFromUTRANCommand_CDMA2000_r3Temp;
                // When the flag is clear or not valid, OptionallaterNonCriticalExtensions remains
                // null and nothing further is read.
                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    var OptionallaterNonCriticalExtensionsTemp = new TaglaterNonCriticalExtensions();
                    OptionallaterNonCriticalExtensionsTemp.Decode(frame, cursor, context);
                    OptionallaterNonCriticalExtensions = OptionallaterNonCriticalExtensionsTemp;
                }
            }

            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions 
            {
                /// <summary>
                /// Read with a count of 2. Flag 0 gates the add-ext bit string and flag 1 gates
                /// OptionalnonCriticalExtensions.
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                
                public IeAsn1PerDynamicBitString OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_ext { get; internal set; }

                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var BitmapOfOptionalFlagslaterNonCriticalExtensionsTemp = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagslaterNonCriticalExtensionsTemp.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = BitmapOfOptionalFlagslaterNonCriticalExtensionsTemp;
                    // Each optional member is checked separately, so either, both or neither may
                    // be present. For example, with only flag 1 set, the bit string stays null and
                    // only the nested structure is created.
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_extTemp = new IeAsn1PerDynamicBitString();
                        OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_extTemp.Decode(frame, cursor, context);
                        OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_ext = OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_extTemp;
                    }

                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        var OptionalnonCriticalExtensionsTemp = new TagnonCriticalExtensions();
                        OptionalnonCriticalExtensionsTemp.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = OptionalnonCriticalExtensionsTemp;
                    }

                }

                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions 
                {
                    /// <summary>
                    /// Reads nothing and leaves the cursor where it is. Setting flag 1 only creates
                    /// an empty object.
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {}
                }
            }
        }
    }
}
