namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  partial class IeNC_MeasurementReportStruct_11_2_9
{
    public byte NC_MODE { get; internal set; }
    public byte RXLEV_SERVING_CELL { get; internal set; }
    public byte zero { get; internal set; }
    public byte NUMBER_OF_NC_MEASUREMENTS { get; internal set; }
    public IeNcMeasurementsArray measurements { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.NC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.RXLEV_SERVING_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        this.zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.NUMBER_OF_NC_MEASUREMENTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        IeNcMeasurementsArray tempmeasurements = new IeNcMeasurementsArray();
        tempmeasurements.Decode(frame, cursor, context, this.NUMBER_OF_NC_MEASUREMENTS);
        this.measurements = tempmeasurements;
    }
}
}
