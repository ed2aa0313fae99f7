namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class: [IeMeasurementType_r11]
    /// Package:[RRC_.Messages_L3.InformationElementSource.RRC_InformationElements.InformationElementSource]  
    /// Application Entry: [IeMeasurementType_r11]   
    /// Complex Field(s):0 
    /// Choice Field (s):1
    /// Primitive field(s):0 
    /// Obtained from choice:False
    /// Importable Attachment(s):IeIntraFrequencyMeasurement_r11 (Option) , IeInterFrequencyMeasurement_r11 (Option) , IeInterRATMeasurement_r11 (Option) , IeUE_Positioning_Measurement_r10 (Option) , IeTrafficVolumeMeasurement (Option) , IeQualityMeasurement (Option) , IeUE_InternalMeasurement_r4 (Option) , IeCSGProximityDetection (Option) , IeEUTRA_MeasurementForCELLFACH (Option)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementType_r11
    {
        #region Properties

        #region Type:Fields
        //<summary>
        //Choice 2
        //</summary>
        //<date>2012/06/07 11:20:59</date>
        public Byte _choice_2 { get; internal set; }

        #region Choice 2 Fields

        /// <date>2012/06/20 17:43:18</date>
        public IeIntraFrequencyMeasurement_r11 OptionalintraFrequencyMeasurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeInterFrequencyMeasurement_r11 OptionalinterFrequencyMeasurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeInterRATMeasurement_r11 OptionalinterRATMeasurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeUE_Positioning_Measurement_r10 Optionalup_Measurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeTrafficVolumeMeasurement OptionaltrafficVolumeMeasurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeQualityMeasurement OptionalqualityMeasurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeUE_InternalMeasurement_r4 Optionalue_InternalMeasurement { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeCSGProximityDetection OptionalcsgProximityDetection { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        public IeEUTRA_MeasurementForCELLFACH OptionaleutraMeasurementForCELLFACH { get; internal set; }

        #endregion
        #endregion


        #endregion

        #region Functions

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            switch (_choice_2)
            {
                case 0:
                    IeIntraFrequencyMeasurement_r11 tempintraFrequencyMeasurement = new IeIntraFrequencyMeasurement_r11();
                    tempintraFrequencyMeasurement.Decode(frame, cursor, context);
                    OptionalintraFrequencyMeasurement = tempintraFrequencyMeasurement;
                    break;
                case 1:
                    IeInterFrequencyMeasurement_r11 tempinterFrequencyMeasurement = new IeInterFrequencyMeasurement_r11();
                    tempinterFrequencyMeasurement.Decode(frame, cursor, context);
                    OptionalinterFrequencyMeasurement = tempinterFrequencyMeasurement;
                    break;
                case 2:
                    IeInterRATMeasurement_r11 tempinterRATMeasurement = new IeInterRATMeasurement_r11();
                    tempinterRATMeasurement.Decode(frame, cursor, context);
                    OptionalinterRATMeasurement = tempinterRATMeasurement;
                    break;
                case 3:
                    IeUE_Positioning_Measurement_r10 tempup_Measurement = new IeUE_Positioning_Measurement_r10();
                    tempup_Measurement.Decode(frame, cursor, context);
                    Optionalup_Measurement = tempup_Measurement;
                    break;
                case 4:
                    IeTrafficVolumeMeasurement temptrafficVolumeMeasurement = new IeTrafficVolumeMeasurement();
                    temptrafficVolumeMeasurement.Decode(frame, cursor, context);
                    OptionaltrafficVolumeMeasurement = temptrafficVolumeMeasurement;
                    break;
                case 5:
                    IeQualityMeasurement tempqualityMeasurement = new IeQualityMeasurement();
                    tempqualityMeasurement.Decode(frame, cursor, context);
                    OptionalqualityMeasurement = tempqualityMeasurement;
                    break;
                case 6:
                    IeUE_InternalMeasurement_r4 tempue_InternalMeasurement = new IeUE_InternalMeasurement_r4();
                    tempue_InternalMeasurement.Decode(frame, cursor, context);
                    Optionalue_InternalMeasurement = tempue_InternalMeasurement;
                    break;
                case 7:
                    IeCSGProximityDetection tempcsgProximityDetection = new IeCSGProximityDetection();
                    tempcsgProximityDetection.Decode(frame, cursor, context);
                    OptionalcsgProximityDetection = tempcsgProximityDetection;
                    break;
                case 8:
                    IeEUTRA_MeasurementForCELLFACH taeutraMeasurementForCELLFACH = new IeEUTRA_MeasurementForCELLFACH();
                    taeutraMeasurementForCELLFACH.Decode(frame, cursor, context);
                    OptionaleutraMeasurementForCELLFACH = taeutraMeasurementForCELLFACH;
                    break;
                default:
                break;
            }

        }
        #endregion

        #region Constructor
        public IeMeasurementType_r11()
        {
        }
        #endregion
        #endregion
    }

}
