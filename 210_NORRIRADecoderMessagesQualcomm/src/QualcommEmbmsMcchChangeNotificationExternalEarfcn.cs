/*
 * Decodes an event report body that holds an EARFCN, a physical cell id, a PDCCH bitmask and a
 * system frame number. It reads them after the fields of QualcommEventReportResponseMessage. The
 * static IdentifyMessage and CreateMessage give the framework an instance, and DecodeMessage then
 * fills the four properties. All reads share one cursor, so the fields must be read in wire order:
 * two little-endian 16-bit values, one byte, then a 16-bit word from which 10 bits are kept.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class is registered under QualcommEventReportResponseMessage and also derives from it,
    /// so the parent's decoding runs before the fields here.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)20036)]
    [ParentMessage(2573, typeof(QualcommEventReportResponseMessage))]
    [DisplayName("eMBMS MCCH Change Notification External EARFCN Event")]
    [MessagePath("Mode Reports;Qualcomm;LTE;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommEmbmsMcchChangeNotificationExternalEarfcn : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612
        private ushort earfcn;
        private ushort phyCellId;
        private byte pdcchBitmask;
        private ushort systemFrameNumber;


#pragma warning restore 0612

        /// <summary>
        /// Uses neither cursor nor context; it passes the manager, the frame and this class's Type
        /// to InternalCreateMessage.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsMcchChangeNotificationExternalEarfcn));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsMcchChangeNotificationExternalEarfcn(identity, data);
        }

        /// <summary>
        /// Protected, so in this file only CreateMessage builds an instance; it adds no state
        /// beyond the base.
        /// </summary>
        protected QualcommEmbmsMcchChangeNotificationExternalEarfcn(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }

        public ushort EARFCN
        {
            get { return earfcn; }
            internal set
            {
#pragma warning disable 0612
                earfcn = value;
#pragma warning restore 0612
            }
        }
        public ushort PhyCellId
        {
            get { return phyCellId; }
            internal set
            {
#pragma warning disable 0612
                phyCellId = value;
#pragma warning restore 0612
            }
        }
        public byte PdcchBitmask
        {
            get { return pdcchBitmask; }
            internal set
            {
#pragma warning disable 0612
                pdcchBitmask = value;
#pragma warning restore 0612
            }
        }
        public ushort SystemFrameNumber
        {
            get { return systemFrameNumber; }
            internal set
            {
#pragma warning disable 0612
                systemFrameNumber = value;
#pragma warning restore 0612
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must run first: the base consumes its own fields from the shared cursor, and the
            // reads below start where it stops.
            base.DecodeMessage(frame, cursor, context);
            // Little-endian: bytes 0x2C 0x01 give 300.
            EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PhyCellId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PdcchBitmask = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                // Reads 16 bits little-endian and moves the shared cursor past both bytes; the
                // rest uses a local buffer and cursor.
                uint m = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                {
                    byte[] c = new byte[2];
                    {
                        // Puts the high byte first: wire bytes 0x34 0x12 give m = 0x1234 and c =
                        // {0x12, 0x34}, so c holds m in big-endian order.
                        c[0] = (byte)(m >> 8 & 0xff);
                        c[1] = (byte)(m & 0xff);
                        {
                            // This cursor walks only the two-byte buffer c, so moving it never
                            // shifts the frame cursor.
                            NORRIRA.DataModel.Cursor n = new NORRIRA.DataModel.ReverseCursor(16, true);
                            {
                                // Keeps 10 of the 16 bits, so the value is at most 1023 and fits
                                // the ushort cast.
                                SystemFrameNumber = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(c, n, 10);
                                {
                                    // Steps over the other 6 bits of the word; the frame cursor is
                                    // already past both bytes.
                                    n.Move(6);
#pragma warning disable 0612


#pragma warning restore 0612
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
