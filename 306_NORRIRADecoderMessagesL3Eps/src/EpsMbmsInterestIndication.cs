/*
 * Decodes the MBMS Interest Indication message sent on the uplink DCCH into a tree of choice
 * objects. DecodeMessage runs the parent decode, reads a 1-bit choice and, for value 0, builds
 * Tagc1, which reads a 2-bit choice of its own and then builds the interest indication IEs or one
 * of three spare branches. At each level the raw choice byte is kept, and only the property of the
 * chosen branch is set; the others stay null. The spare and future branches read nothing, so only
 * the object being non-null marks them. As in the other message classes, identification and
 * creation go through static methods that the framework calls.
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
        /// These attributes register the class under EpsRrcDcchUplinkMessage with the value 18,
        /// along with its identity and display name.
        /// </summary>
        [Message(MessageIdentity.EpsMbmsInterestIndication)]
        [DisplayName("MBMS Interest Indication (UL-DCCH)")]
        [ParentMessage(18, typeof(EpsRrcDcchUplinkMessage))]
        [Serializable()]
        public class EpsMbmsInterestIndication : EpsRrcDcchUplinkMessage
        {
                /// <summary>
                /// Keeps the raw top-level choice index, which is stored even when no case below
                /// matches it.
                /// </summary>
                private byte choice2;
                public byte _choice_2
                {
                    get
                    {
                        return this.choice2;
                    }

                    internal set
                    {
                        this.choice2 = value;
                    }
                }

                /// <summary>
                /// Set only when the top-level choice is 0.
                /// </summary>
                private EpsMbmsInterestIndication.Tagc1 c1;
                public EpsMbmsInterestIndication.Tagc1 Optionalc1
                {
                    get
                    {
                        return this.c1;
                    }

                    internal set
                    {
                        this.c1 = value;
                    }
                }

                /// <summary>
                /// Set only when the top-level choice is 1.
                /// </summary>
                private EpsMbmsInterestIndication.TagcriticalExtensionsFuture criticalExtensionsFuture;
                public EpsMbmsInterestIndication.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
                {
                    get
                    {
                        return this.criticalExtensionsFuture;
                    }

                    internal set
                    {
                        this.criticalExtensionsFuture = value;
                    }
                }

                /// <summary>
                /// Uses only the manager, the frame and this class's type; the cursor and context
                /// are not read here.
                /// </summary>
                protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
                {
                    return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMbmsInterestIndication));
                }

                /// <summary>
                /// Factory that reaches the protected constructor for the framework.
                /// </summary>
                protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
                {
                    return new EpsMbmsInterestIndication(identity, data);
                }

                /// <summary>
                /// Stores nothing itself; the choice and branch objects are filled in by
                /// DecodeMessage.
                /// </summary>
                protected EpsMbmsInterestIndication(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                        base(identity, data)
                {
                }

                protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    // The parent must consume its bits first, so that the choice bit read next
                    // belongs to this message.
                    base.DecodeMessage(frame, cursor, context);
                    // Reads a width of 1 at the cursor, big-endian, and narrows it to a byte; for
                    // example, a bit value of 1 gives choice 1 and selects the future-extensions
                    // branch.
                    this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    byte choice = this._choice_2;
                    switch (choice)
                    {
                        case 0:
                            // The c1 branch does its own decoding from the same cursor, including
                            // its nested 2-bit choice.
                            EpsMbmsInterestIndication.Tagc1 c1Value = new EpsMbmsInterestIndication.Tagc1();
                            c1Value.Decode(frame, cursor, context);
                            this.Optionalc1 = c1Value;
                            break;
                        case 1:
                            EpsMbmsInterestIndication.TagcriticalExtensionsFuture futureValue = new EpsMbmsInterestIndication.TagcriticalExtensionsFuture();
                            futureValue.Decode(frame, cursor, context);
                            this.OptionalcriticalExtensionsFuture = futureValue;
                            break;
                        // Any other value leaves both Optionalc1 and
                        // OptionalcriticalExtensionsFuture null, while _choice_2 still records
                        // what was read.
                        default:
                            break;
                    }
                }

                /// <summary>
                /// c1
                /// </summary>
                [Serializable()]
                public class Tagc1
                {
                        /// <summary>
                        /// Keeps the raw index of the inner choice; 0 selects the interest
                        /// indication, and 1, 2 and 3 select spare3, spare2 and spare1 in that
                        /// order.
                        /// </summary>
                        private byte choice4;
                        public byte _choice_4
                        {
                            get
                            {
                                return this.choice4;
                            }

                            internal set
                            {
                                this.choice4 = value;
                            }
                        }

                        /// <summary>
                        /// Set only when the inner choice is 0; it is the branch that holds real
                        /// content.
                        /// </summary>
                        private IeMBMSInterestIndication_r11_IEs interestIndicationR11;
                        public IeMBMSInterestIndication_r11_IEs OptionalinterestIndication_r11
                        {
                            get
                            {
                                return this.interestIndicationR11;
                            }

                            internal set
                            {
                                this.interestIndicationR11 = value;
                            }
                        }

                        /// <summary>
                        /// Set only when the inner choice is 1.
                        /// </summary>
                        private EpsMbmsInterestIndication.Tagc1.Tagspare3 spare3;
                        public EpsMbmsInterestIndication.Tagc1.Tagspare3 Optionalspare3
                        {
                            get
                            {
                                return this.spare3;
                            }

                            internal set
                            {
                                this.spare3 = value;
                            }
                        }

                        /// <summary>
                        /// Set only when the inner choice is 2.
                        /// </summary>
                        private EpsMbmsInterestIndication.Tagc1.Tagspare2 spare2;
                        public EpsMbmsInterestIndication.Tagc1.Tagspare2 Optionalspare2
                        {
                            get
                            {
                                return this.spare2;
                            }

                            internal set
                            {
                                this.spare2 = value;
                            }
                        }

                        /// <summary>
                        /// Set only when the inner choice is 3.
                        /// </summary>
                        private EpsMbmsInterestIndication.Tagc1.Tagspare1 spare1;
                        public EpsMbmsInterestIndication.Tagc1.Tagspare1 Optionalspare1
                        {
                            get
                            {
                                return this.spare1;
                            }

                            internal set
                            {
                                this.spare1 = value;
                            }
                        }

                        /// <summary>
                        /// Reads the inner choice and then decodes exactly one branch, leaving the
                        /// other three properties null.
                        /// </summary>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // Reads a width of 2 at the cursor, which gives four indices; for
                            // example, the bits 10 give 2, which selects spare2 rather than
                            // spare1.
                            this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                            byte choice = this._choice_4;
                            switch (choice)
                            {
                                case 0:
                                    IeMBMSInterestIndication_r11_IEs interestIndication = new IeMBMSInterestIndication_r11_IEs();
                                    // The IEs object decodes its own content at the cursor, so it
                                    // must run straight after the choice bits are read.
                                    interestIndication.Decode(frame, cursor, context);
                                    this.OptionalinterestIndication_r11 = interestIndication;
                                    break;
                                case 1:
                                    EpsMbmsInterestIndication.Tagc1.Tagspare3 spare3Value = new EpsMbmsInterestIndication.Tagc1.Tagspare3();
                                    spare3Value.Decode(frame, cursor, context);
                                    this.Optionalspare3 = spare3Value;
                                    break;
                                case 2:
                                    EpsMbmsInterestIndication.Tagc1.Tagspare2 spare2Value = new EpsMbmsInterestIndication.Tagc1.Tagspare2();
                                    spare2Value.Decode(frame, cursor, context);
                                    this.Optionalspare2 = spare2Value;
                                    break;
                                case 3:
                                    EpsMbmsInterestIndication.Tagc1.Tagspare1 spare1Value = new EpsMbmsInterestIndication.Tagc1.Tagspare1();
                                    spare1Value.Decode(frame, cursor, context);
                                    this.Optionalspare1 = spare1Value;
                                    break;
                                // Any other value sets no branch, so all four properties stay null
                                // and only _choice_4 shows the value.
                                default:
                                    break;
                            }
                        }

                        /// <summary>
                        /// Spare branch with no content: its Decode reads nothing, and a non-null
                        /// Optionalspare3 only shows that index 1 was chosen.
                        /// </summary>
                        [Serializable()]
                        public class Tagspare3
                        {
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
                                }
                        }
                        /// <summary>
                        /// Spare branch for index 2; like the other spares it reads nothing.
                        /// </summary>
                        [Serializable()]
                        public class Tagspare2
                        {
                                public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                        }
                        /// <summary>
                        /// Spare branch for index 3; its Decode leaves the cursor untouched.
                        /// </summary>
                        [Serializable()]
                        public class Tagspare1
                        {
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
                                }
                        }
                }
                /// <summary>
                /// Has no fields and reads nothing; a non-null OptionalcriticalExtensionsFuture
                /// only shows that the top-level choice was 1.
                /// </summary>
                [Serializable()]
                public class TagcriticalExtensionsFuture
                {
                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                }
        }
}
