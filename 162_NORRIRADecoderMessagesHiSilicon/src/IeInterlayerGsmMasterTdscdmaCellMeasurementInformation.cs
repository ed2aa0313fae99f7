using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeInterlayerGsmMasterTdscdmaCellMeasurementInformation
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement> m_measurements;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement> Measurements
        {
            get
            {
                if (m_measurements == null)
                {
                    m_measurements = new ReadOnlyCollection<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement>(new List<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement>());
                }
                return m_measurements;
            }
            internal set
            {
                m_measurements = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            
            // cursorposition = : 000
            cursor.Move(16);
            
            // Decode array Measurements
            cursor.Move(8);
            cursor.Move(8);
            List<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement> measurementsList = new List<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement>(9);
            for (int i = 0; i < 9; i++)
            {
                IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement obj;
                obj = new IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement();
                obj.Decode(frame, cursor, context);
                measurementsList.Add(obj);
            }
            Measurements = new ReadOnlyCollection<IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement>(measurementsList);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class MeasurementsElement
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<MeasurementsElement.CellMeasurementsElement> m_cellMeasurements;
            
            private System.UInt16 m_validMeas;
            
            private System.UInt16 m_uarfcn;
            
            private System.Double m_rssi;
            
            private System.UInt16 m_validCells;
            
            public System.UInt16 ValidMeas
            {
                get
                {
                    return m_validMeas;
                }
                internal set
                {
                    m_validMeas = value;
                }
            }
            
            public System.UInt16 Uarfcn
            {
                get
                {
                    return m_uarfcn;
                }
                internal set
                {
                    m_uarfcn = value;
                }
            }
            
            public System.Double Rssi
            {
                get
                {
                    return m_rssi;
                }
                internal set
                {
                    m_rssi = value;
                }
            }
            
            public System.UInt16 ValidCells
            {
                get
                {
                    return m_validCells;
                }
                internal set
                {
                    m_validCells = value;
                }
            }
            
            public System.Collections.ObjectModel.ReadOnlyCollection<MeasurementsElement.CellMeasurementsElement> CellMeasurements
            {
                get
                {
                    if (m_cellMeasurements == null)
                    {
                        m_cellMeasurements = new ReadOnlyCollection<MeasurementsElement.CellMeasurementsElement>(new List<MeasurementsElement.CellMeasurementsElement>());
                    }
                    return m_cellMeasurements;
                }
                internal set
                {
                    m_cellMeasurements = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                
                // Decode ValidMeas
                this.ValidMeas = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                // Decode Reserved
                cursor.Move(16);
                
                // Decode Uarfcn
                this.Uarfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                // Decode Rssi
                System.Func<System.Int16, System.Double> LfnTable2Process1 = delegate(System.Int16 x) { return (System.Double)(((System.Double)(x) * 0.1250)); };
                this.Rssi = (System.Double)(LfnTable2Process1(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor)));
                cursor.Move(16); 
                
                // Decode ValidCells
                this.ValidCells = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                // Validate ValidCells
                if (this.ValidCells > 32u)
                {
                    context.AddRangeFaultWarning("ValidCells", this.ValidCells, NORRIRA.Decoder.Messages.HiSilicon.HisiConstrains.CommonConstraint.FormatRangeDescriptionString(), cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                
                // Decode array CellMeasurements
                int LintArrayCount2;
                if (this.ValidCells > 32u)
                {
                    LintArrayCount2 = 32;
                }
                else
                {
                    LintArrayCount2 = (int)(this.ValidCells);
                };
                List<MeasurementsElement.CellMeasurementsElement> CellMeasurements2List = new List<MeasurementsElement.CellMeasurementsElement>(LintArrayCount2);
                for (int Lint2 = 0; Lint2 < LintArrayCount2; Lint2++)
                {
                    MeasurementsElement.CellMeasurementsElement La2;
                    La2 = new MeasurementsElement.CellMeasurementsElement();
                    La2.Decode(frame, cursor, context);
                    CellMeasurements2List.Add(La2);
                }
                this.CellMeasurements = new ReadOnlyCollection<MeasurementsElement.CellMeasurementsElement>(CellMeasurements2List);
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class CellMeasurementsElement
            {
                private System.UInt16 m_cpi;
                
                private System.Double m_pccpchRscp;
                
                public System.UInt16 CPI
                {
                    get
                    {
                        return m_cpi;
                    }
                    internal set
                    {
                        m_cpi = value;
                    }
                }
                
                public System.Double PccpchRscp
                {
                    get
                    {
                        return m_pccpchRscp;
                    }
                    internal set
                    {
                        m_pccpchRscp = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    
                    // Decode CPI
                    this.CPI = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    
                    // Validate CPI
                    if (this.CPI > 127u)
                    {
                        context.AddRangeFaultWarning("CPI", this.CPI, NORRIRA.Decoder.Messages.HiSilicon.HisiConstrains.CommonConstraint.FormatRangeDescriptionString(), cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                    
                    // Decode PccpchRscp
                    System.Func<System.Int16, System.Double> LfnTable2Process1 = delegate(System.Int16 x) { return (System.Double)(((System.Double)(x) * 0.1250)); };
                    this.PccpchRscp = (System.Double)(LfnTable2Process1(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor)));
                }
            }
        }
    }
}
