using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeDL_TrCH_TypeId1_r5
    {
        public byte _choice_2 {get; internal set;}
        public IeTransportChannelIdentity Optionaldch { get;  internal set; }
        public IeTransportChannelIdentity Optionaldsch { get;  internal set; }
        public Taghsdsch Optionalhsdsch { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:{
                IeTransportChannelIdentity dch = new IeTransportChannelIdentity();
                dch.Decode(frame, cursor, context);
                Optionaldch = dch;
                break;
                }
                case 1:{
                IeTransportChannelIdentity dsch = new IeTransportChannelIdentity();
                dsch.Decode(frame, cursor, context);
                Optionaldsch = dsch;
                break;
                }
                case 2:{
                Taghsdsch hsdsch = new Taghsdsch();
                hsdsch.Decode(frame, cursor, context);
                Optionalhsdsch = hsdsch;
                break;
                }
            }
        }
        
        [Serializable]
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class Taghsdsch
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            
        }
    }
}
