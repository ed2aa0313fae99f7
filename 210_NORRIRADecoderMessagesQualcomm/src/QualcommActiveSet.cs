using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The WCDMA active set log packet (single carrier) that the Qualcomm refinement's (352) mode, radio technology and
    /// serving cell composers and 082's left-out formatter read; it stood nowhere. Written from them: the number of
    /// cells, the downlink UARFCN and the cells (IeActiveSetCell, at most 6), read as QualcommWcdmaActiveSetMultiCarrier
    /// reads its primary carrier (guess: the same widths and byte order). Its log code stands nowhere: it is registered under its identity's number (as QualcommWcdmaActiveSetMultiCarrier is),
    /// which no record of that technology carries, so the decoder does not identify it from a frame (a ParentMessage of its
    /// own keeps it from taking over its base class's, which TypeDescriptor hands on to it).
    /// </summary>
    [Message(MessageIdentity.QualcommActiveSet)]
    [ParentMessage((uint)MessageIdentity.QualcommActiveSet, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("Active Set")]
    [Serializable]
    public class QualcommActiveSet : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommActiveSet));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommActiveSet(identity, data);
        }

        protected QualcommActiveSet(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte NumCells { get; internal set; }

        public ushort Freq_Dl { get; internal set; }

        public ReadOnlyCollection<IeActiveSetCell> CellArray { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Freq_Dl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeActiveSetCell> cells = new List<IeActiveSetCell>();
            for (int i = 0; i < 6 && i < this.NumCells; i++)
            {
                IeActiveSetCell cell = new IeActiveSetCell();
                cell.Decode(frame, cursor, context);
                cells.Add(cell);
            }

            this.CellArray = new ReadOnlyCollection<IeActiveSetCell>(cells);
        }
    }
}
