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

        // WCDMA Serving/Active/Neighbor Cells Req
        /// <summary>WCDMA Serving/Active/Neighbor Cells Req</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
        [ParentMessage(0x154B010, typeof(HiSiliconCommandRequestMessage))]
        [DisplayName("WCDMA Serving/Active/Neighbor Cells Request")]
        [Message(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsReq)]
        public class HiSiliconGuWcdmaServingActiveNeighboringCellsReq : HiSiliconCommandRequestMessage {

            private GuSwitch guSwitch;

            private byte reportType;

            private ushort reportPeriod;

            /// <summary>
            /// GU Switch Position
            /// </summary>
            /// <value>None</value>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public GuSwitch GuSwitch {
                get {
                    return this.guSwitch;
                }
                internal set {
                    this.guSwitch = value;
                }
            }
    
            /// <summary>
            /// Report Type
            /// </summary>
            /// <value>None</value>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte ReportType {
                get {
                    return this.reportType;
                }
                internal set {
                    this.reportType = value;
                }
            }

            /// <summary>
            /// Report Period
            /// </summary>
            /// <value>units=millisecond range=(100,2000)</value>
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
            /// Constructs a new instance of the <see cref="HiSiliconGuWcdmaServingActiveNeighboringCellsReq"/> class.
            /// </summary>
            /// <param name="manager">The <see cref="HierarchyManager"/> for new message.</param>
            /// <param name="cursor">The <see cref="Cursor"/> to use to decode message body and field values from.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            /// <param name="context">The context in which the message is being identified.</param>
            /// <returns>Decoded message object.</returns>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuWcdmaServingActiveNeighboringCellsReq));
            }
    
            /// <summary>
            /// Constructs a new instance of the <see cref="HiSiliconGuWcdmaServingActiveNeighboringCellsReq"/> class.
            /// </summary>
            /// <param name="identity">The <see cref="MessageIdentity"/> of this message object.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            /// <returns>Decoded message object.</returns>
            protected static Message CreateMessage(MessageIdentity identity, Frame data) {
                return new HiSiliconGuWcdmaServingActiveNeighboringCellsReq(identity, data);
            }
    
            /// <summary>
            /// Initializes a new instance of the <see cref="HiSiliconGuWcdmaServingActiveNeighboringCellsReq"/> class.
            /// </summary>
            /// <param name="identity">The <see cref="MessageIdentity"/> of this message object.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            protected HiSiliconGuWcdmaServingActiveNeighboringCellsReq(MessageIdentity identity, Frame data)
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
                System.UInt32 t_GuSwitch;
                t_GuSwitch = (uint)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8));
                this.GuSwitch = ((NORRIRA.Decoder.Messages.HiSilicon.GuSwitch)(t_GuSwitch));

                this.ReportType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if(ReportType > ((byte)(2))) {
                    {
                        context.AddRangeFaultWarning("ReportType", ReportType, "ReportPeriod message parameter can only accept values between [0, 2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }

                this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if(ReportPeriod > ((ushort)(2000)) || ReportPeriod < ((ushort)(100))) {
                    {
                        context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "ReportPeriod message parameter can only accept values between [100, 2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                }
            }
        }
    }
#pragma warning restore 1591
