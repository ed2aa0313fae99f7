/*
 * Decodes the body of a downlink UE information request. Unlike the failure messages, the top
 * level has no optional bitmap. After the base class and the transaction identifier, a choice
 * value picks one of two branches. Value 0 fills Tagr10, which reads a bitmap, the r10 information
 * elements and up to two optional children. Value 1 fills TagcriticalExtensions, which reads a
 * second choice of its own. There, value 0 fills Tagr11, which has the same layout as Tagr10, and
 * value 1 fills an empty container. All reads share one cursor, so each branch consumes only its
 * own fields, in the order shown.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The attributes link this class to its WcdmaRrcDcchDownlinkMessage parent and its
    /// MessageIdentity entry, and they give it a display label.
    /// </summary>
    [Serializable]
    [ParentMessage(29, typeof(WcdmaRrcDcchDownlinkMessage))]
    [Message(MessageIdentity.UeInformationRequestDl)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("UE Information Request (DL-DCCH)")]
    public class UeInformationRequest : WcdmaRrcDcchDownlinkMessage
    {
        #region IDecode
        /// <summary>
        /// Ignores the cursor and context. The manager, the frame and this class's type go to
        /// DecodedMessage.InternalCreateMessage.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UeInformationRequest));
        }

        /// <summary>
        /// Builds the instance directly from a known identity.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UeInformationRequest(identity, data);
        }
        #endregion //IDecode
        /// <summary>
        /// Protected, so instances come from the static methods or from subclasses.
        /// </summary>
        protected UeInformationRequest(MessageIdentity identity, Frame data) : base(identity, data) { }
        
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}

        /// <summary>
        /// The raw choice value read after the transaction identifier. It decides which of the next
        /// two properties is filled, and only one of them is ever set in a single decode.
        /// </summary>
        public byte _choice_2 {get; internal set;}

        // conditional: Decoded and stored if  _choice_2 [== UeInformationRequest_r10]
        public Tagr10 Optionalr10 {get; internal set;}

        // conditional: Decoded and stored if  _choice_2 [== criticalExtensions]
        public TagcriticalExtensions OptionalcriticalExtensions {get; internal set;}
        /// <summary>
        /// The branch for choice 0. A two-flag bitmap comes first, then the fixed r10 elements,
        /// then the optional children in flag order.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagr10
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 {get; internal set;}

            public IeUEInformationRequest_r10_IEs ueInformationRequest_r10 {get; internal set;}

            // conditional: Decoded and stored if  BitmapOfOptionalFlagsr10[0 == 1]
            public IeAsn1PerDynamicBitString OptionalueInformationRequest_r10_add_ext {get; internal set;}

            // conditional: Decoded and stored if  BitmapOfOptionalFlagsr10[1 == 1]
            public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;}
            /// <summary>
            /// Reads nothing. A non-null OptionalnonCriticalExtensions is the only sign that it was
            /// present.
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {

                #region IDecode
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // no fixed fields to decode
                }
                #endregion // IDecode
            }

            #region IDecode
            /// <summary>
            /// The bitmap is read before the fixed field, but its flags are tested only after the
            /// fixed field, because the optional children follow it in the data.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                BitmapOfOptionalFlagsr10 = new IeAsn1OptionalBitmap();
                // The argument 2 matches the two optional children tested below.
                BitmapOfOptionalFlagsr10.Decode(frame, cursor, context, 2);

                // Decode fixed fields
                ueInformationRequest_r10 = new IeUEInformationRequest_r10_IEs();
                ueInformationRequest_r10.Decode(frame, cursor, context);
                // Decode conditional fields
                if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
                {
                    OptionalueInformationRequest_r10_add_ext = new IeAsn1PerDynamicBitString();
                    OptionalueInformationRequest_r10_add_ext.Decode(frame, cursor, context);
                }
                // With flag 0 clear and flag 1 set, the cursor goes from the r10 elements straight
                // to the empty container, and the bit string stays null.
                if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
                {
                    OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                    OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                }
            }
            #endregion // IDecode
        }
        /// <summary>
        /// The branch for choice 1. It holds a second choice between an r11 body and an empty
        /// container.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensions
        {

            /// <summary>
            /// Read first in this branch. Value 0 selects Optionalr11 and value 1 selects
            /// OptionalcriticalExtensions_1.
            /// </summary>
            public byte _choice_4 {get; internal set;}

            // conditional: Decoded and stored if  _choice_4 [== ueInformationRequest_r11]
            public Tagr11 Optionalr11 {get; internal set;}

            // conditional: Decoded and stored if  _choice_4 [== criticalExtensions_1]
            public TagcriticalExtensions_1 OptionalcriticalExtensions_1 {get; internal set;}
            /// <summary>
            /// Has the same layout as Tagr10, with r11 elements and suffixed names.
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagr11
            {

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 {get; internal set;}

                public IeUEInformationRequest_r11_IEs ueInformationRequest_r11 {get; internal set;}

                // conditional: Decoded and stored if  BitmapOfOptionalFlagsr11[0 == 1]
                public IeAsn1PerDynamicBitString OptionalueInformationRequest_r11_add_ext {get; internal set;}

                // conditional: Decoded and stored if  BitmapOfOptionalFlagsr11[1 == 1]
                public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 {get; internal set;}
                /// <summary>
                /// Reads nothing. It is marked present only by a non-null
                /// OptionalnonCriticalExtensions_1.
                /// </summary>
                [Serializable]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions_1
                {

                    #region IDecode
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        // no fixed fields to decode
                    }
                    #endregion // IDecode
                }

                #region IDecode
                /// <summary>
                /// The two flags gate the r11 bit string and then the empty container, and both are
                /// read after the fixed r11 elements.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    BitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2);

                    // Decode fixed fields
                    ueInformationRequest_r11 = new IeUEInformationRequest_r11_IEs();
                    ueInformationRequest_r11.Decode(frame, cursor, context);
                    // Decode conditional fields
                    if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                    {
                        OptionalueInformationRequest_r11_add_ext = new IeAsn1PerDynamicBitString();
                        OptionalueInformationRequest_r11_add_ext.Decode(frame, cursor, context);
                    }
                    if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                    {
                        OptionalnonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
                        OptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                    }
                }
                #endregion // IDecode
            }
            /// <summary>
            /// Empty alternative for choice value 1. Selecting it reads no further bits.
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions_1
            {

                #region IDecode
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // no fixed fields to decode
                }
                #endregion // IDecode
            }

            #region IDecode
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Reads a value one unit wide from the frame data at the cursor, big-endian, and
                // narrows it to a byte.
                _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // The switch has no default case. For any value other than 0 or 1, neither
                // property is assigned and both stay null.
                switch (_choice_4)
                {
                    // For example, a choice value of 0 leads to the r11 bitmap, the r11 elements
                    // and then any children that are flagged.
                    case 0: // ueInformationRequest_r11
                        Optionalr11 = new Tagr11();
                        Optionalr11.Decode(frame, cursor, context);
                        break;
                    case 1: // criticalExtensions_1
                        OptionalcriticalExtensions_1 = new TagcriticalExtensions_1();
                        OptionalcriticalExtensions_1.Decode(frame, cursor, context);
                        break;
                }
            }
            #endregion // IDecode
        }

        #region IDecode
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base class reads first. The transaction identifier follows directly, because
            // this message has no top-level bitmap.
            base.DecodeMessage(frame, cursor, context);
            // Decode fixed fields
            rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            // Reads a value one unit wide at the cursor, big-endian, narrowed to a byte, in the
            // same way as _choice_4.
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // There is no default case. A value that is neither 0 nor 1 leaves both Optionalr10
            // and OptionalcriticalExtensions null and ends the decode here.
            switch (_choice_2)
            {
                case 0: // UeInformationRequest_r10
                    Optionalr10 = new Tagr10();
                    Optionalr10.Decode(frame, cursor, context);
                    break;
                // Choice 1 leads into the nested choice. For example, the values 1 and then 0 fill
                // OptionalcriticalExtensions.Optionalr11.
                case 1: // criticalExtensions
                    OptionalcriticalExtensions = new TagcriticalExtensions();
                    OptionalcriticalExtensions.Decode(frame, cursor, context);
                    break;
            }
        }
        #endregion // IDecode
    }
}
