using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIndividualTimeslotInfo
    {
        public IeTimeslotNumber timeslotNumber { get; internal set; }
        public Byte tfci_Existence { get; internal set; }
        public IeMidambleShiftAndBurstType midambleShiftAndBurstType { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tempIetimeslotNumber = new IeTimeslotNumber();
            tempIetimeslotNumber.Decode(frame, cursor, context);
            timeslotNumber = tempIetimeslotNumber;
            tfci_Existence = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var tempIemidambleShiftAndBurstType = new IeMidambleShiftAndBurstType();
            tempIemidambleShiftAndBurstType.Decode(frame, cursor, context);
            midambleShiftAndBurstType = tempIemidambleShiftAndBurstType;
        }
    }
}
