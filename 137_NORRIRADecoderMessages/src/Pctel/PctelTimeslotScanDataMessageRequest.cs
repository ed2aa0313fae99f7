using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;

using Identity = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>Timeslot Scan Data Message Request</summary>
    [Serializable]
    [MessagePath("Mode Reports;PCTEL;WCDMA")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[]{ (ushort) 4620, (ushort) 1}, typeof (PctelMessage))]
    [DisplayName("Timeslot Scan Data Message Request")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(Identity.PctelTimeslotScanDataMessageRequest)]
    public partial class PctelTimeslotScanDataMessageRequest : PctelMessage
    {
        ushort scanNumber;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                        MessageIdentificationContext context)
        {
            // Identification
            return DecodedMessage.InternalCreateMessage(manager, data,
                                                        (typeof (PctelTimeslotScanDataMessageRequest)));
        }
        /// <summary>
        /// Create message instance
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The source frame.</param>
        /// <returns>Message instance.</returns>
        protected static new Message CreateMessage(Identity identity, Frame data)
        {
            return new PctelTimeslotScanDataMessageRequest(identity, (Frame) data);
        }

        /// <summary> ScanNumber </summary>
        public ushort ScanNumber
        {
            get { return scanNumber; }
            internal set { scanNumber = value; }
        }

        /// <summary>
        /// Code, that decodes message data.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Message data decoding
            ScanNumber = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));
        }
    }
}
