/*
 * Decodes a PCTEL scan stop request. After the base decoding skips its 16-bit span, it reads a
 * one-byte count, then that many one-byte scan IDs, then, if bits remain, a trailing error
 * element. The type is registered as child 1 of PctelInternalMessages, and its identification step
 * builds it directly. DecodeMessage fills the properties in wire order through their internal
 * setters.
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
    /// Scan Stop Request
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Scan Stop Request"), Message(MessageIdentity.PctelNorriraScanStopRequestMessage), MessagePath("Mode Reports;PCTEL;ICD"), ParentMessage(1, typeof(PctelInternalMessages))]
    public class PctelNorriraScanStopRequestMessage : PctelInternalMessages
    {
        /// <summary>
        /// Holds the IDs of the scans to stop, one byte each, in the order they appear in the
        /// frame.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_scanId;
        private byte m_numberOfScanIds;
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalError;
        /// <summary>
        /// Builds this type without reading the frame, so this request has no subtypes of its own.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelNorriraScanStopRequestMessage));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelNorriraScanStopRequestMessage(identity, data);
        }
        protected PctelNorriraScanStopRequestMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public byte NumberOfScanIds
        {
            get
            {
                return m_numberOfScanIds;
            }
            internal set
            {
                m_numberOfScanIds = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> ScanId
        {
            get
            {
                // Returns an empty collection instead of null when nothing has been decoded.
                if (null == m_scanId)
                {
                    m_scanId = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_scanId;
            }
            internal set
            {
                m_scanId = value;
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
            // The count is one byte, from 0 to 255. With zero the loop does not run and ScanId is
            // empty.
            NumberOfScanIds = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int length = NumberOfScanIds;
            if (length > 256)
            {
                length = (int)256;
            }
            System.Collections.Generic.List<byte> scanIdList = new System.Collections.Generic.List<byte>(length);
            // Reads exactly NumberOfScanIds bytes: a count of 2 followed by 0x07 0x09 yields
            // ScanId [7, 9].
            for (int i = 0; i < NumberOfScanIds && i < 256; i++)
            {
                scanIdList.Add((byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            // Stored as a read-only wrapper so that callers cannot change the decoded IDs.
            ScanId = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(scanIdList);
            // Leftover bits become OptionalError; a frame that ends right after the IDs leaves it
            // null.
            if (cursor.BitsLeft > 0)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalError = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                optionalError.Decode(frame, cursor, context);
                OptionalError = optionalError;
            }
        }
    }
}
