namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    
    /// <Description>
    /// GPS measurement parameters[edit | edit source]Modify description
    /// Information element
    /// IE name	GPS measurement parameters
    /// IE type and reference	GPS-MeasurementParam
    /// 	Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGPS_MeasurementParam
    {
        public byte satelliteID {get; internal set;}
        public byte c_N0 {get; internal set;}
        public int doppler {get; internal set;}
        public ushort wholeGPS_Chips {get; internal set;}
        public ushort fractionalGPS_Chips {get; internal set;}
        public MultipathIndicator multipathIndicator {get; internal set;}
        public byte pseudorangeRMS_Error {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            satelliteID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            c_N0 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            doppler = (((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17))) - 32768);
            wholeGPS_Chips = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
            fractionalGPS_Chips = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
            multipathIndicator = ((NORRIRA.Decoder.Messages.L3.MultipathIndicator)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            pseudorangeRMS_Error = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
        }
    }
}
