using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcCellSelectionReselectionFrequencyParameters
    {
        public ushort FrequencyInformation { get; internal set; }

        public ushort MeasurementBandwidth { get; internal set; }

        public byte AntennaPort1Present { get; internal set; }

        public byte FrequencyBand { get; internal set; }

        public byte NeighborCellConfig { get; internal set; }

        public SelectionReselectionPriority CommonReselectionPriority { get; internal set; }

        public short QOffset { get; internal set; }

        public ushort TReselection { get; internal set; }

        public ushort CurrentTReselection { get; internal set; }

        public short QRxlevMin { get; internal set; }

        public short PMax { get; internal set; }

        public short PCompensation { get; internal set; }

        public short TresholdHighP { get; internal set; }

        public short TresholdLowP { get; internal set; }

        public short TresholdHighQ { get; internal set; }

        public short TresholdLowQ { get; internal set; }

        public short QqualMin { get; internal set; }

        public IeRrcCellSelectionMobilityParameters MobilityParameters { get; internal set; }

        public IeRrcCellSelectionSysInfoNeighborCellList NeighborCellList { get; internal set; }

        #region Decode Function

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(32);
            this.FrequencyInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MeasurementBandwidth = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AntennaPort1Present = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((int) this.AntennaPort1Present > 1)
                context.AddRangeFaultWarning("\x0452\x048C\x048A\x046E\x0253\x046E\x0450\x045E\x0450\x046A\x045E\x0450\x0250\x046E\x046D\x045E\x0450\x046E\x047CY", (object) this.AntennaPort1Present, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.FrequencyBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((int) this.FrequencyBand > 64)
            {
                context.AddRangeFaultWarning("\x0450\x0450\x0450\x046E\x0253\x046E\x0450\x045E\x044F", (object) this.FrequencyBand, "\x0449\x0450\x0450\x0450\x0450\x0450\x0452\x0452\x0452\x0452p", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.NeighborCellConfig = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            cursor.Move(16);
            this.CommonReselectionPriority = (SelectionReselectionPriority) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.QOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.TReselection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CurrentTReselection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.QRxlevMin = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.PMax = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.PCompensation = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.TresholdHighP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.TresholdLowP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.TresholdHighQ = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.TresholdLowQ = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.QqualMin = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            cursor.Move(8);
            cursor.Move(8);
            IeRrcCellSelectionMobilityParameters selectionMobilityParameters = new IeRrcCellSelectionMobilityParameters();
            selectionMobilityParameters.Decode(frame, cursor, context);
            this.MobilityParameters = selectionMobilityParameters;
            IeRrcCellSelectionSysInfoNeighborCellList sysInfoNeighborCellList = new IeRrcCellSelectionSysInfoNeighborCellList();
            sysInfoNeighborCellList.Decode(frame, cursor, context);
            this.NeighborCellList = sysInfoNeighborCellList;
        }
        #endregion
    }
}
