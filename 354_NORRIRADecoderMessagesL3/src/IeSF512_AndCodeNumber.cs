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
    public class IeSF512_AndCodeNumber
    {
        public Byte _choice_2 { get; internal set; }
        public Byte? Optionalsf4 { get; internal set; }
        public Byte? Optionalsf8 { get; internal set; }
        public Byte? Optionalsf16 { get; internal set; }
        public Byte? Optionalsf32 { get; internal set; }
        public Byte? Optionalsf64 { get; internal set; }
        public Byte? Optionalsf128 { get; internal set; }
        public Byte? Optionalsf256 { get; internal set; }
        public UInt16? Optionalsf512 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (_choice_2)
            {
                case 0:  //sf4
                    {
                        Optionalsf4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        break;
                    }
                case 1:  //sf8
                    {
                        Optionalsf8 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        break;
                    }
                case 2:  //sf16
                    {
                        Optionalsf16 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        break;
                    }
                case 3:  //sf32
                    {
                        Optionalsf32 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        break;
                    }
                case 4:  //sf64
                    {
                        Optionalsf64 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                        break;
                    }
                case 5:  //sf128
                    {
                        Optionalsf128 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                        break;
                    }
                case 6:  //sf256
                    {
                        Optionalsf256 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        break;
                    }
                case 7:  //sf512
                    {
                        Optionalsf512 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                        break;
                    }
            }
        }
    }
}
