using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoCommonPredef
    {
        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public IeCommonTimeslotInfo OptionaltddcommonTimeslotInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) frame.Data.ToUInt32BigEndian(cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    {
                        Tagfdd fdd = new Tagfdd();
                        fdd.Decode(frame, cursor, context);
                        Optionalfdd = fdd;
                    }
                    break;
                case 1:
                    {
                        IeCommonTimeslotInfo commonTimeslotInfo = new IeCommonTimeslotInfo();
                        commonTimeslotInfo.Decode(frame, cursor, context);
                        OptionaltddcommonTimeslotInfo = commonTimeslotInfo;
                    }
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeSF512_AndPilot spreadingFactorAndPilot { get; internal set; }

            public PositionFixedOrFlexible positionFixedOrFlexible { get; internal set; }

            public byte tfci_Existence { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {{ // Variable decoding - returns IeSF512_AndPilot spreadingFactorAndPilot
                    var _spreadingFactorAndPilotValue = new IeSF512_AndPilot();
                    _spreadingFactorAndPilotValue.Decode(frame, cursor, context);
                    spreadingFactorAndPilot = _spreadingFactorAndPilotValue;
                }} // End variable decoding - returns IeSF512_AndPilot spreadingFactorAndPilot

                {{ // Variable decoding - ENUMERATED positionFixedOrFlexible
                    var _positionFixedOrFlexible = (PositionFixedOrFlexible) frame.Data.ToUInt32BigEndian(cursor, 1);
                    positionFixedOrFlexible = _positionFixedOrFlexible;
                }} // End variable decoding - ENUMERATED positionFixedOrFlexible

                tfci_Existence = (byte) frame.Data.ToUInt32BigEndian(cursor, 1);
            }
        }
    }
}
