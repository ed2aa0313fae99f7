using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEutranParametersDescriptionStruct
    {
        private ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct> m_eutranNeighborCells;
        private ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct> m_eutranNotAllowedCells;
        private ReadOnlyCollection<IeRepeatedEutranPcidToTaMappingStruct> m_eutranPcidToTaMapping;

		#region Properties

        public byte EUTRAN_CCN_ACTIVE
        { 
            get; 
            internal set; 
        }

        public byte EUTRAN_Start
        { 
            get; 
            internal set; 
        }

        public byte EUTRAN_Stop
        { 
            get; 
            internal set; 
        }

        public IeEutranMeasurementParameterDescription OptionalEutranMeasurementParametersDescription
        { 
            get; 
            internal set; 
        }

        public IeGprsEutranMeasurementParameterDescription OptionalGprsEutranMeasurementParametersDescription
        { 
            get; 
            internal set; 
        }

        public ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct> EutranNeighborCells
        {
            get
            { 
                if (m_eutranNeighborCells == null)
                {
                    m_eutranNeighborCells = new ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct>(new List<IeRepeatedEutranNeighborCellsStruct>());
                }
                return m_eutranNeighborCells; 
            }
            internal set { m_eutranNeighborCells = value; }
        }

        public ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct> EutranNotAllowedCells
        {
            get
            { 
                if (m_eutranNotAllowedCells == null)
                {
                    m_eutranNotAllowedCells = new ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct>(new List<IeRepeatedEutranNotAllowedCellsStruct>());
                }
                return m_eutranNotAllowedCells; 
            }
            internal set { m_eutranNotAllowedCells = value; }
        }

        public ReadOnlyCollection<IeRepeatedEutranPcidToTaMappingStruct> EutranPcidToTaMapping
        {
            get
            { 
                if (m_eutranPcidToTaMapping == null)
                {
                    m_eutranPcidToTaMapping = new ReadOnlyCollection<IeRepeatedEutranPcidToTaMappingStruct>(new List<IeRepeatedEutranPcidToTaMappingStruct>());
                }
                return m_eutranPcidToTaMapping; 
            }
            internal set { m_eutranPcidToTaMapping = value; }
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            EUTRAN_CCN_ACTIVE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            EUTRAN_Start = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            EUTRAN_Stop = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeEutranMeasurementParameterDescription info = new IeEutranMeasurementParameterDescription();
                info.Decode(frame, cursor, context);
                OptionalEutranMeasurementParametersDescription = info;
            }

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeGprsEutranMeasurementParameterDescription info1 = new IeGprsEutranMeasurementParameterDescription();
                info1.Decode(frame, cursor, context);
                OptionalGprsEutranMeasurementParametersDescription = info1;
            }

            List<IeRepeatedEutranNeighborCellsStruct> listEutranNeighborCells = new List<IeRepeatedEutranNeighborCellsStruct>();
            while ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeRepeatedEutranNeighborCellsStruct info2 = new IeRepeatedEutranNeighborCellsStruct();
                info2.Decode(frame, cursor, context);
                listEutranNeighborCells.Add(info2);
            }
            EutranNeighborCells = new ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct>(listEutranNeighborCells);

            List<IeRepeatedEutranNotAllowedCellsStruct> listEutranNotAllowedCells = new List<IeRepeatedEutranNotAllowedCellsStruct>();
            while ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeRepeatedEutranNotAllowedCellsStruct info3 = new IeRepeatedEutranNotAllowedCellsStruct();
                info3.Decode(frame, cursor, context);
                listEutranNotAllowedCells.Add(info3);
            }
            EutranNotAllowedCells = new ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct>(listEutranNotAllowedCells);

            List<IeRepeatedEutranPcidToTaMappingStruct> listEutranPcidToTaMapping = new List<IeRepeatedEutranPcidToTaMappingStruct>();
            while ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeRepeatedEutranPcidToTaMappingStruct info4 = new IeRepeatedEutranPcidToTaMappingStruct();
                info4.Decode(frame, cursor, context);
                listEutranPcidToTaMapping.Add(info4);
            }
            EutranPcidToTaMapping = new ReadOnlyCollection<IeRepeatedEutranPcidToTaMappingStruct>(listEutranPcidToTaMapping);
        }
    }
}
