namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATReportingQuantity_r8
    {
        // Names of the values of _choice_2 and reportingQuantity (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_CHOICE_ALT { public const byte gsm = 0, eutra = 1; }
        public enum OptionalreportingQuantity_ENUM { measurementQuantity, both }
        public byte utran_EstimatedQuality { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public System.Nullable<byte> Optionalgsm_Carrier_RSSI { get; internal set; }
        public System.Nullable<byte> OptionalreportingQuantity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.utran_EstimatedQuality = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    this.Optionalgsm_Carrier_RSSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;

                case 1:
                    this.OptionalreportingQuantity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;
            }
        }
    }
}
