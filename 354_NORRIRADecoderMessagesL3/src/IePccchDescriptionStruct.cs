using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePccchDescriptionStruct
    {
        public byte TSC
        {
            get;
            internal set;
        }
        public IeNonHoppingPccchCarriersListsStruct OptionalnonHoppingPccchCarriers
        {
            get;
            internal set;
        }
        public TagHOPPING OptionalHOPPING
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHOPPING
        {

            public byte MA_NUMBER
            {
                get;
                internal set;
            }

            public IeHoppingPccchCarriersListsStruct hoppingPccchCarriers
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MA_NUMBER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                IeHoppingPccchCarriersListsStruct tmphoppingPccchCarriers = new IeHoppingPccchCarriersListsStruct();
                tmphoppingPccchCarriers.Decode(frame, cursor, context);
                hoppingPccchCarriers = tmphoppingPccchCarriers;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeNonHoppingPccchCarriersListsStruct tmpnonHoppingPccchCarriers = new IeNonHoppingPccchCarriersListsStruct();
                tmpnonHoppingPccchCarriers.Decode(frame, cursor, context);
                OptionalnonHoppingPccchCarriers = tmpnonHoppingPccchCarriers;
            }
            else
            {
                TagHOPPING tmpHOPPING = new TagHOPPING();
                tmpHOPPING.Decode(frame, cursor, context);
                OptionalHOPPING = tmpHOPPING;
            }
        }
    }
}
