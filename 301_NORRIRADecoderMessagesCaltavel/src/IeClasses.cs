using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTaskConfigurationBlockRssiOnly
    {
        // uint32_t Options;
        public uint Options { get; internal set; }

        // uint16_t ScanRate;
        public ushort ScanRate { get; internal set; }

        // uint16_t Reserved1;
        public ushort Reserved1 { get; internal set; }

        // uint16_t Reserved2;
        public ushort Reserved2 { get; internal set; }

        // uint32_t StartChannel;
        public uint StartChannel { get; internal set; }

        // uint32_t ChannelCount;
        public uint ChannelCount { get; internal set; }

        // uint16_t ChannelIncrement;
        public ushort ChannelIncrement { get; internal set; }

        // int16_t ReportThreshold;
        public short ReportThreshold { get; internal set; }

        // uint8_t TopN;
        public byte TopN { get; internal set; }

        // int8_t Reserved3;
        public sbyte Reserved3 { get; internal set; }

        // uint16_t Reserved4;
        public ushort Reserved4 { get; internal set; }

        // uint16_t Reserved5;
        public ushort Reserved5 { get; internal set; }

        // uint16_t Reserved6;
        public ushort Reserved6 { get; internal set; }

        // uint32_t Samples;
        public uint Samples { get; internal set; }

        // Reserved[12];
        public IeAsciiString_8bit Reserved { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Options = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ScanRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            StartChannel = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ChannelCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ChannelIncrement = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReportThreshold = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (ReportThreshold > 0 || ReportThreshold < -150)
                context.AddRangeFaultWarning("ReportThreshold", ReportThreshold, "Is not in the range [-150..0].", cursor.BitPosition - 16, cursor.BitPosition - 1);
            TopN = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Reserved3 = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            Reserved4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Samples = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            var reserved = new IeAsciiString_8bit();
            reserved.Decode(frame, cursor, context, 12);
            Reserved = reserved;
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTaskConfigurationBlockLteCellIdScan
    {
        // uint32_t Options;
        public uint Options { get; internal set; }

        // uint16_t ScanRate;
        public ushort ScanRate { get; internal set; }

        // uint16_t Reserved1;
        public ushort Reserved1 { get; internal set; }

        // uint16_t Reserved2;
        public ushort Reserved2 { get; internal set; }

        // uint32_t Channel;
        public uint Channel { get; internal set; }

        // uint32_t Reserved3;
        public uint Reserved3 { get; internal set; }

        // uint16_t Reserved4;
        public ushort Reserved4 { get; internal set; }

        // int16_t ReportThreshold;
        public double ReportThreshold { get; internal set; }

        // uint8_t TopN;
        public byte TopN { get; internal set; }

        // int8_t Reserved5;
        public sbyte Reserved5 { get; internal set; }

        // uint16_t DebugProcessing;
        public ushort DebugProcessing { get; internal set; }

        // uint16_t Reserved6;
        public ushort Reserved6 { get; internal set; }

        // uint16_t Reserved7;
        public ushort Reserved7 { get; internal set; }

        // uint32_t Reserved8;
        public uint Reserved8 { get; internal set; }

        // char Reserved[12];
        public IeAsciiString_8bit Reserved { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Options = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ScanRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Reserved3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Reserved4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Func<short, double> ToDouble = (x) => x / 10.0;
            short value = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            ReportThreshold = ToDouble(value);
            if (value > 0 || value < -240)
                context.AddRangeFaultWarning("ReportThreshold", value, "Is not in the range [-240..0].", cursor.BitPosition - 16, cursor.BitPosition - 1);

            TopN = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Reserved5 = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            DebugProcessing = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (DebugProcessing > 1)
                context.AddRangeFaultWarning("DebugProcessing", DebugProcessing, "Is not in the range [0..1].", cursor.BitPosition - 16, cursor.BitPosition - 1);

            Reserved6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            var reserved = new IeAsciiString_8bit();
            reserved.Decode(frame, cursor, context, 12);
            Reserved = reserved;
        }
    }
}
