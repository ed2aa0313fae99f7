using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel {
    /// <summary>
    /// Defines the top N pilot scan message data.
    /// <para>
    /// Content of the top N pilot scan message is as follows:
    /// </para>
    /// <list type="table">
    /// <listheader>
    /// <term style="width: 15%">Data type</term>
    /// <description>Description</description>
    /// </listheader>
    /// <item>
    /// <term>UInt16[]</term>
    /// <description>Optional message content fields.</description>
    /// </item>
    /// </list>
    /// </summary>
    [Serializable()]
    [DisplayName("Top N Pilot Scan Message")]
    [MessageAttribute((MessageIdentity)12048)]
    [ParentMessageAttribute(new ushort[] {
            525,
            0}, typeof(PctelMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class PctelTopNPilotScanMessage : PctelMessage {

        private ushort status;

        private TagCORRECT optionalCorrect;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelTopNPilotScanMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new PctelTopNPilotScanMessage(identity, data);
        }

        /// <summary>
        /// This property represents PCTEL message field whose name is "Status"
        /// and id is "StatusField".
        /// </summary>
        /// <value>This property is read only and of type <see cref="UInt16" />.</value>
        public ushort Status {
            get {
                return status;
            }
            internal set {
                status = value;
            }
        }

        /// <summary>
        /// This property represents optional PCTEL message field whose name
        /// is "CORRECT" and id is "CORRECT".
        /// The content of the message fields is decomposed further this way:
        /// <list type="table">
        /// <listheader>
        /// <term style="width: 15%">Data type</term>
        /// <description>Description</description>
        /// </listheader>
        /// <item>
        /// <term>UInt16</term>
        /// <description>Status 0, 127 - 255</description>
        /// </item>
        /// </list>
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="TagCORRECT" />.</value>
        public TagCORRECT OptionalCORRECT {
            get {
                return optionalCorrect;
            }
            internal set {
                optionalCorrect = value;
            }
        }

        /// <summary>
        /// This method is used to decode <see cref="PctelTopNPilotScanMessage"/> message from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">A <see cref="DataFrame"/> instance representing frame from which <see
        /// cref="PctelTopNPilotScanMessage"/> message needs to be decoded.</param>
        /// <param name="cursor">A <see cref="Cursor"/> which represents bit cursor position in frame from
        /// where decoding will start.</param>
        /// <param name="context">A <see cref="DecoderContext"/> object to provide context information while
        /// decoding the specified <paramref name="frame"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Status != 0 && (Status <= 127 || Status >= 256)) {
                return;
            }
            TagCORRECT tagCORRECT = new TagCORRECT();
            tagCORRECT.Decode(frame, cursor, context);
            OptionalCORRECT = tagCORRECT;
        }

        /// <summary>
        /// This class represents optional PCTEL message field whose name
        /// is "CORRECT" and id is "CORRECT".
        /// The content of the message fields is decomposed further this way:
        /// <list type="table">
        /// <listheader>
        /// <term style="width: 15%">Data type</term>
        /// <description>Description</description>
        /// </listheader>
        /// <item>
        /// <term>UInt16</term>
        /// <description>Status 0, 127 - 255</description>
        /// </item>
        /// </list>
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT {

            private ushort scanNumber;

            private ushort numberPilots;

            private ushort numberRemaining;

            /// <summary>
            /// This property represents PCTEL message field whose name is
            /// "ScanNumber" and id is "ScanNumberField".
            /// </summary>
            /// <value>This property is read only and of type <see
            /// cref="UInt16" />.</value>
            public ushort ScanNumber {
                get {
                    return scanNumber;
                }
                internal set {
                    scanNumber = value;
                }
            }

            /// <summary>
            /// This property represents PCTEL message field whose name is
            /// "NumberPilots" and id is "NumberPilotsField".
            /// </summary>
            /// <value>This property is read only and of type <see
            /// cref="UInt16" />.</value>
            public ushort NumberPilots {
                get {
                    return numberPilots;
                }
                internal set {
                    numberPilots = value;
                }
            }

            /// <summary>
            /// This property represents PCTEL message field whose name is
            /// "NumberRemaining" and id is "NumberRemainingField".
            /// </summary>
            /// <value>This property is read only and of type <see
            /// cref="UInt16" />.</value>
            public ushort NumberRemaining {
                get {
                    return numberRemaining;
                }
                internal set {
                    numberRemaining = value;
                }
            }

            /// <summary>
            /// This method is used to decode <see cref="TagCORRECT"/> from <paramref name="frame"/>.
            /// </summary>
            /// <param name="frame">A <see cref="DataFrame"/> instance representing frame from which <see
            /// cref="TagCORRECT"/> needs to be decoded.</param>
            /// <param name="cursor">A <see cref="Cursor"/> which represents bit cursor position in frame from
            /// where decoding will start.</param>
            /// <param name="context">A <see cref="DecoderContext"/> object to provide context information while
            /// decoding the specified <paramref name="frame"/>.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberRemaining = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            public TagCORRECT() {
            }
        }
    }
}
