using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkTbfAssignmentStruct_11_2_29a
    {
        public TagRB OptionalRB { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRB
        {
            public byte RBId { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                RBId = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        public TagPFI OptionalPFI { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPFI
        {
            public IePfi pfi { get; internal set; }

            public byte RLC_MODE { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                IePfi Temp_pfi = new IePfi();
                Temp_pfi.Decode(frame, cursor, context);
                pfi = Temp_pfi;
                RLC_MODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        public byte TfiAssignment { get; internal set; }

        public TagCHA_CODING OptionalCHA_CODING { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCHA_CODING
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
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagRB Temp_OptionalRB = new TagRB();
                Temp_OptionalRB.Decode(frame, cursor, context);
                OptionalRB = Temp_OptionalRB;
            }
            else
            {
                TagPFI Temp_OptionalPFI = new TagPFI();
                Temp_OptionalPFI.Decode(frame, cursor, context);
                OptionalPFI = Temp_OptionalPFI;
            }
            TfiAssignment = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagCHA_CODING Temp_OptionalCHA_CODING = new TagCHA_CODING();
                Temp_OptionalCHA_CODING.Decode(frame, cursor, context);
                OptionalCHA_CODING = Temp_OptionalCHA_CODING;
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
