/*
 * Decodes a PCTEL scan start request with three parts in order: a one-byte count, that many
 * five-byte scan request entries, and, if any bits remain, a trailing error element. The type is
 * registered as child 0 of PctelInternalMessages, and its own identification step creates it
 * outright. DecodeMessage first runs the base decoding, which skips the internal-message span, and
 * then fills NumberOfScanRequests, ScanRequests and OptionalError in that order. Each of these
 * reads advances the same cursor. Results are exposed through properties with internal setters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Scan Start Request
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Scan Start Request"), Message(MessageIdentity.PctelNorriraScanStartRequestMessage), MessagePath("Mode Reports;PCTEL;ICD"), ParentMessage(0, typeof(PctelInternalMessages))]
    public class PctelNorriraScanStartRequestMessage : PctelInternalMessages
    {
        /// <summary>
        /// Stays null until decoding or the first read; the ScanRequests getter replaces null with
        /// an empty collection.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<PctelNorriraScanStartRequestMessage.ScanRequestsElement> m_scanRequests;
        private byte m_numberOfScanRequests;
        /// <summary>
        /// Null unless bits remain after the scan requests, so check it before use.
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalError;
        /// <summary>
        /// Creates the message without inspecting the frame or cursor, so there is no further level
        /// of subtypes below this one.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelNorriraScanStartRequestMessage));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelNorriraScanStartRequestMessage(identity, data);
        }
        protected PctelNorriraScanStartRequestMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public byte NumberOfScanRequests
        {
            get
            {
                return m_numberOfScanRequests;
            }
            internal set
            {
                m_numberOfScanRequests = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<PctelNorriraScanStartRequestMessage.ScanRequestsElement> ScanRequests
        {
            get
            {
                // Creating an empty collection on demand means callers never see null, even on a
                // message that was never decoded.
                if (null == m_scanRequests)
                {
                    m_scanRequests = new System.Collections.ObjectModel.ReadOnlyCollection<PctelNorriraScanStartRequestMessage.ScanRequestsElement>(new System.Collections.Generic.List<PctelNorriraScanStartRequestMessage.ScanRequestsElement>());
                }
                return m_scanRequests;
            }
            internal set
            {
                m_scanRequests = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalError
        {
            get
            {
                return m_optionalError;
            }
            internal set
            {
                m_optionalError = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The count is a single byte, so it ranges from 0 to 255. A count of zero gives an
            // empty list and no entry reads.
            NumberOfScanRequests = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int length = NumberOfScanRequests;
            if (length > 256)
            {
                length = (int)256;
            }
            System.Collections.Generic.List<PctelNorriraScanStartRequestMessage.ScanRequestsElement> scanRequestsList = new System.Collections.Generic.List<PctelNorriraScanStartRequestMessage.ScanRequestsElement>(length);
            // The loop stops at the count, so exactly NumberOfScanRequests entries are read: a
            // count of 3 takes 15 bytes, five per entry.
            for (int i = 0; i < 256; i++)
            {
                if (i >= NumberOfScanRequests)
                {
                    break;
                }
                PctelNorriraScanStartRequestMessage.ScanRequestsElement scanRequests = new PctelNorriraScanStartRequestMessage.ScanRequestsElement();
                scanRequests.Decode(frame, cursor, context);
                scanRequestsList.Add(scanRequests);
            }
            // Wrapped read-only so that callers cannot add or remove entries.
            ScanRequests = new System.Collections.ObjectModel.ReadOnlyCollection<PctelNorriraScanStartRequestMessage.ScanRequestsElement>(scanRequestsList);
            // Any bits left after the entries are taken as an error element. If none are left,
            // OptionalError stays null.
            if (cursor.BitsLeft > 0)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalError = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                optionalError.Decode(frame, cursor, context);
                OptionalError = optionalError;
            }
        }
        /// <summary>
        /// IE: None
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ScanRequestsElement
        {
            private byte m_scanId;
            private ushort m_protocolCode;
            private ushort m_bandCode;
            public byte ScanId
            {
                get
                {
                    return m_scanId;
                }
                internal set
                {
                    m_scanId = value;
                }
            }
            public ushort ProtocolCode
            {
                get
                {
                    return m_protocolCode;
                }
                internal set
                {
                    m_protocolCode = value;
                }
            }
            public ushort BandCode
            {
                get
                {
                    return m_bandCode;
                }
                internal set
                {
                    m_bandCode = value;
                }
            }
            /// <summary>
            /// Reads one entry as a byte ID followed by two big-endian 16-bit codes, five bytes in
            /// all. The order must match the wire layout, because each read continues from where
            /// the last one ended.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ScanId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Big-endian: bytes 0x00 0x05 give 5.
                ProtocolCode = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                BandCode = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
