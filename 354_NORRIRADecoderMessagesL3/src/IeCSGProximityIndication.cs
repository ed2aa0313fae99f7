namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCSGProximityIndication
    {
        
        public byte cSGproximityInd { get; internal set; }
        
        public byte _choice_2 { get; internal set; }
        
        public IeFrequencyInfo OptionaluTRAcSGFrequencyInfoUTRA { get; internal set; }
        
        public IeEARFCN Optionale_UTRAcSGFrequencyInfoEUTRA { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.cSGproximityInd = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2)
            {
                case 0:
                    IeFrequencyInfo xOptionaluTRAcSGFrequencyInfoUTRA = new IeFrequencyInfo();
                    xOptionaluTRAcSGFrequencyInfoUTRA.Decode(frame, cursor, context);
                    this.OptionaluTRAcSGFrequencyInfoUTRA = xOptionaluTRAcSGFrequencyInfoUTRA;
                    break;
                case 1:
                    IeEARFCN xOptionale_UTRAcSGFrequencyInfoEUTRA = new IeEARFCN();
                    xOptionale_UTRAcSGFrequencyInfoEUTRA.Decode(frame, cursor, context);
                    this.Optionale_UTRAcSGFrequencyInfoEUTRA = xOptionale_UTRAcSGFrequencyInfoEUTRA;
                    break;
                default:
                    break;
            }
        }
    }
}
