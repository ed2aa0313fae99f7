using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
     [Serializable()]
     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
     public class IeMbmsFrequencyListStruct
     {
         public byte FREQ_LIST_NUMBER { get; internal set; }
         public byte LengthofFrequencyListcontents { get; internal set; }
         public IeFrequencyList_ValuePart valuePart { get; internal set; }
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             FREQ_LIST_NUMBER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
             LengthofFrequencyListcontents = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
             IeFrequencyList_ValuePart valuePart = new IeFrequencyList_ValuePart();
             valuePart.Decode(frame, cursor, context, (byte)(LengthofFrequencyListcontents + 3));
             this.valuePart = valuePart;
         }
     }
}
