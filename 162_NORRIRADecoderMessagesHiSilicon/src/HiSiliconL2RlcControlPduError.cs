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

        // L2 RLC Control PDU Error
        /// <summary>L2 RLC Control PDU Error</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
        [ParentMessage(0x105A6, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("L2 RLC Control PDU Error")]
        [Message(MessageIdentity.HiSiliconL2RlcControlPduError)]
        public class HiSiliconL2RlcControlPduError : HiSiliconReportedDataMessage {

            /// <summary>
            /// Constructs a new instance of the <see cref="HiSiliconL2RlcControlPduError"/> class.
            /// </summary>
            /// <param name="manager">The <see cref="HierarchyManager"/> for new message.</param>
            /// <param name="cursor">The <see cref="Cursor"/> to use to decode message body and field values from.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            /// <param name="context">The context in which the message is being identified.</param>
            /// <returns>Decoded message object.</returns>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2RlcControlPduError));
            }
    
            /// <summary>
            /// Constructs a new instance of the <see cref="HiSiliconL2RlcControlPduError"/> class.
            /// </summary>
            /// <param name="identity">The <see cref="MessageIdentity"/> of this message object.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            /// <returns>Decoded message object.</returns>
            protected static Message CreateMessage(MessageIdentity identity, Frame data) {
                return new HiSiliconL2RlcControlPduError(identity, data);
            }
    
            /// <summary>
            /// Initializes a new instance of the <see cref="HiSiliconL2RlcControlPduError"/> class.
            /// </summary>
            /// <param name="identity">The <see cref="MessageIdentity"/> of this message object.</param>
            /// <param name="data">The <see cref="Frame"/> containing this message.</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            protected HiSiliconL2RlcControlPduError(MessageIdentity identity, Frame data)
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
            }
        }
    }
#pragma warning restore 1591
