/*
 * Decodes the MBMS Counting Request message carried on MCCH from a frame into typed fields that
 * callers can read but only this assembly can set. The attributes register the class with the
 * identification framework, and IdentifyMessage and CreateMessage build an empty instance for a
 * frame. DecodeMessage first lets the parent decode its part, then reads a two-flag optional
 * bitmap and the counting request list, then reads each extension only when its flag is set. Every
 * step reads from the same frame and cursor, so the calls must stay in the order of the fields.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3Eps
{
        /// <summary>
        /// These attributes bind the class to its message identity and display name and place it
        /// under EpsRrcMcchMessage with the value 2.
        /// </summary>
        [Message(MessageIdentity.EpsMbmsCountingRequest)]
        [DisplayName("MBMS Counting Request (MCCH)")]
        [ParentMessage(2, typeof(EpsRrcMcchMessage))]
        [Serializable()]
        public class EpsMbmsCountingRequest : EpsRrcMcchMessage
        {
                /// <summary>
                /// Set first in DecodeMessage; flags 0 and 1 of this bitmap alone decide whether
                /// the two extension properties are filled.
                /// </summary>
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.bitmapOfOptionalFlags;
                    }

                    internal set
                    {
                        this.bitmapOfOptionalFlags = value;
                    }
                }

                /// <summary>
                /// Decoded on every call of DecodeMessage, with no flag check, so it is set after
                /// any decode that completes.
                /// </summary>
                private IeCountingRequestList_r10 countingRequestListR10;
                public IeCountingRequestList_r10 countingRequestList_r10
                {
                    get
                    {
                        return this.countingRequestListR10;
                    }

                    internal set
                    {
                        this.countingRequestListR10 = value;
                    }
                }

                /// <summary>
                /// Stays null unless flag 0 of the bitmap was valid and enabled.
                /// </summary>
                private EpsMbmsCountingRequest.TaglateNonCriticalExtension lateNonCriticalExtension;
                public EpsMbmsCountingRequest.TaglateNonCriticalExtension OptionallateNonCriticalExtension
                {
                    get
                    {
                        return this.lateNonCriticalExtension;
                    }

                    internal set
                    {
                        this.lateNonCriticalExtension = value;
                    }
                }

                /// <summary>
                /// Stays null unless flag 1 of the bitmap was valid and enabled.
                /// </summary>
                private EpsMbmsCountingRequest.TagnonCriticalExtension nonCriticalExtension;
                public EpsMbmsCountingRequest.TagnonCriticalExtension OptionalnonCriticalExtension
                {
                    get
                    {
                        return this.nonCriticalExtension;
                    }

                    internal set
                    {
                        this.nonCriticalExtension = value;
                    }
                }

                /// <summary>
                /// Uses only the manager, the frame and this class's type; the cursor and context
                /// are not read here.
                /// </summary>
                protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
                {
                    return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMbmsCountingRequest));
                }

                /// <summary>
                /// Factory that reaches the protected constructor for the framework.
                /// </summary>
                protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
                {
                    return new EpsMbmsCountingRequest(identity, data);
                }

                /// <summary>
                /// Stores nothing of its own; all field content arrives later through
                /// DecodeMessage.
                /// </summary>
                protected EpsMbmsCountingRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                        base(identity, data)
                {
                }

                protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    // The parent decodes its bits first, so the cursor sits at this message's own
                    // content when the bitmap is read.
                    base.DecodeMessage(frame, cursor, context);
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    // The value 2 matches the two optional members that are tested below as flags
                    // 0 and 1.
                    bitmap.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlags = bitmap;
                    IeCountingRequestList_r10 requestList = new IeCountingRequestList_r10();
                    // The list sits between the bitmap and the optional parts, so it must be read
                    // before either extension.
                    requestList.Decode(frame, cursor, context);
                    this.countingRequestList_r10 = requestList;
                    // For example, a bitmap with only flag 0 enabled fills the late extension and
                    // leaves OptionalnonCriticalExtension null.
                    if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                        EpsMbmsCountingRequest.TaglateNonCriticalExtension lateExtension = new EpsMbmsCountingRequest.TaglateNonCriticalExtension();
                        lateExtension.Decode(frame, cursor, context);
                        this.OptionallateNonCriticalExtension = lateExtension;
                    }

                    if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                    {
                        EpsMbmsCountingRequest.TagnonCriticalExtension extension = new EpsMbmsCountingRequest.TagnonCriticalExtension();
                        extension.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtension = extension;
                    }
                }

                /// <summary>
                /// Holds the late extension as an octet string whose length the string's own
                /// decoder handles.
                /// </summary>
                [Serializable()]
                public class TaglateNonCriticalExtension
                {
                        private IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;
                        /// <summary>
                        /// lateNonCrticalExtension
                        /// </summary>
                        public IeAsn1PerDynamicOctetString lateNonCriticalExtension
                        {
                            get
                            {
                                return this.lateNonCriticalExtensionValue;
                            }

                            internal set
                            {
                                this.lateNonCriticalExtensionValue = value;
                            }
                        }

                        /// <param name="frame">
                        /// The Frame containing the bytes that define the Information Element.
                        /// </param>
                        /// <param name="cursor">
                        /// The reference bit position of the cursor within the Frame from which to begin
                        /// decoding the Information Element.
                        /// </param>
                        /// <param name="context">
                        /// A DecoderContext containing information about the message containing the
                        /// Information Element.
                        /// </param>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // The octet string reads its length and content at the cursor, so this
                            // wrapper needs no length of its own.
                            IeAsn1PerDynamicOctetString octetString = new IeAsn1PerDynamicOctetString();
                            octetString.Decode(frame, cursor, context);
                            this.lateNonCriticalExtension = octetString;
                        }
                }
                /// <summary>
                /// Has no fields and its Decode reads nothing, so a non-null
                /// OptionalnonCriticalExtension only records that flag 1 was set.
                /// </summary>
                [Serializable()]
                public class TagnonCriticalExtension
                {
                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                }
        }
}
