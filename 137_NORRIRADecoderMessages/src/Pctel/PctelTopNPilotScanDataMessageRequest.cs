using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel {
    /// <summary>
    /// This class represents that Top N Pilot Scan Data Message Request .
    /// <para>
    /// Content of the Top N Pilot Scan Data Message Request data message is as follows:
    /// </para>
    /// <list type="table">
    /// <listheader>
    /// <term style="width: 15%">Data type</term>
    /// <description>Description</description>
    /// </listheader>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Top N pilot scan number.</description>
    /// </item>
    /// </list>
    /// </summary>
    [Serializable()]
    [DisplayName("Top N Pilot Scan Data Message Request")]
    [MessageAttribute((MessageIdentity)12080)]
    [MessagePathAttribute("Mode Reports;PCTEL")]
    [ParentMessageAttribute(new ushort[] {
            4621,
            1}, typeof(PctelMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelTopNPilotScanDataMessageRequest : PctelMessage {

        private ushort scanNumber;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelTopNPilotScanDataMessageRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new PctelTopNPilotScanDataMessageRequest(identity, data);
        }

        protected PctelTopNPilotScanDataMessageRequest(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        /// <summary>
        /// This property represents Top N pilot scan number.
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
        /// This method is used to decode <see cref="PctelTopNPilotScanDataMessageRequest"/> message from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">A <see cref="DataFrame"/> instance representing frame from which <see
        /// cref="PctelTopNPilotScanDataMessageRequest"/> message needs to be decoded.</param>
        /// <param name="cursor">A <see cref="Cursor"/> which represents bit cursor position in frame from
        /// where decoding will start.</param>
        /// <param name="context">A <see cref="DecoderContext"/> object to provide context information while
        /// decoding the specified <paramref name="frame"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
