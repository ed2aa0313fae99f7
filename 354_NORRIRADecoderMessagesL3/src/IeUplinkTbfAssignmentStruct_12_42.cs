using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkTbfAssignmentStruct_12_42
    {
        public IePfi pfi { get; internal set; }

        public byte RLC_MODE { get; internal set; }

        public byte TFIAssignment { get; internal set; }

        public TagCHA_CODE OptionalCHA_CODE { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCHA_CODE
        {
            public byte CHANNEL_CODING_COMMAND { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                CHANNEL_CODING_COMMAND = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand { get; internal set; }

        public IeEgprsWindowSize OptionalegprsWindowSize { get; internal set; }

        public byte USF_GRANULARITY { get; internal set; }

        public IeAssignedTimeslots assignedTimeslots { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context, byte nrTimeslots)
        {
            IePfi Temp_pfi = new IePfi();
            Temp_pfi.Decode(frame, cursor, context);
            pfi = Temp_pfi;
            RLC_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TFIAssignment = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagCHA_CODE Temp_OptionalCHA_CODE = new TagCHA_CODE();
                Temp_OptionalCHA_CODE.Decode(frame, cursor, context);
                OptionalCHA_CODE = Temp_OptionalCHA_CODE;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeEGPRSChannelCodingCommand Temp_OptionalegprsChannelCodingCommand = new IeEGPRSChannelCodingCommand();
                Temp_OptionalegprsChannelCodingCommand.Decode(frame, cursor, context);
                OptionalegprsChannelCodingCommand = Temp_OptionalegprsChannelCodingCommand;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeEgprsWindowSize Temp_OptionalegprsWindowSize = new IeEgprsWindowSize();
                Temp_OptionalegprsWindowSize.Decode(frame, cursor, context);
                OptionalegprsWindowSize = Temp_OptionalegprsWindowSize;
            }
            USF_GRANULARITY = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAssignedTimeslots Tempassigned_timeslots = new IeAssignedTimeslots();
            Tempassigned_timeslots.Decode(frame, cursor, context, nrTimeslots);
            assignedTimeslots = Tempassigned_timeslots;
        }
    }
}
