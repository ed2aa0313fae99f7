#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.HiSilicon {
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

        // PUSCH HARQ BLER Info Request
        /// <summary>PUSCH HARQ BLER Info Request</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
        [ParentMessage(0x215, typeof(HiSiliconCommandRequestMessage))]
        [DisplayName("PUSCH HARQ BLER Info Request")]
        [Message(MessageIdentity.HiSiliconPuschHarqBlerInfoRequest)]
        public class HiSiliconPuschHarqBlerInfoRequest : HiSiliconCommandRequestMessage {

            private uint messageId;

            private StartSwitch16 startSwitch;

            private ushort reportPeriod;

            /// <summary>
            /// Message Id
            /// </summary>
            /// <value>None</value>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public uint MessageId {
                get {
                    return this.messageId;
                }
                internal set {
                    this.messageId = value;
                }
            }

            /// <summary>
            /// Start/Stop Switch
            /// </summary>
            /// <value>None</value>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public StartSwitch16 StartSwitch {
                get {
                    return this.startSwitch;
                }
                internal set {
                    this.startSwitch = value;
                }
            }

            /// <summary>
            /// Report Period
            /// </summary>
            /// <value>units=millisecond range=(200,2000)</value>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ushort ReportPeriod {
                get {
                    return this.reportPeriod;
                }
                internal set {
                    this.reportPeriod = value;
                }
            }

            /// <summary>
            /// Constructs a new instance of the <see cref="HiSiliconPuschHarqBlerInfoRequest"/> class.
            /// </summary>
            /// <param name="manager">The <see cref="HierarchyManager"/> for new message.</param>
            /// <param name="cursor">The <see cref="Cursor"/> to use to decode message body and field values from.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            /// <param name="context">The context in which the message is being identified.</param>
            /// <returns>Decoded message object.</returns>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPuschHarqBlerInfoRequest));
            }
    
            /// <summary>
            /// Constructs a new instance of the <see cref="HiSiliconPuschHarqBlerInfoRequest"/> class.
            /// </summary>
            /// <param name="identity">The <see cref="MessageIdentity"/> of this message object.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            /// <returns>Decoded message object.</returns>
            protected static Message CreateMessage(MessageIdentity identity, Frame data) {
                return new HiSiliconPuschHarqBlerInfoRequest(identity, data);
            }
    
            /// <summary>
            /// Initializes a new instance of the <see cref="HiSiliconPuschHarqBlerInfoRequest"/> class.
            /// </summary>
            /// <param name="identity">The <see cref="MessageIdentity"/> of this message object.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            protected HiSiliconPuschHarqBlerInfoRequest(MessageIdentity identity, Frame data)
                : 
                    base(identity, data) {
            }
    
            /// <param name="frame">None</param>
            /// <param name="cursor">A <see cref="Cursor"/> to read from.</param>
            /// <param name="context">None</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated message.")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated message.")]
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
                base.DecodeMessage(frame, cursor, context);
                this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                System.UInt32 t_StartSwitch;
                t_StartSwitch = (uint)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
                this.StartSwitch = ((NORRIRA.Decoder.Messages.HiSilicon.StartSwitch16)(t_StartSwitch));

                this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if(ReportPeriod > ((ushort)(2000)) || ReportPeriod < ((ushort)(200))) {
                    {
                        context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "Report Period message parameter can only accept values between [200, 2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                }
            }
        }
    }
#pragma warning restore 1591
