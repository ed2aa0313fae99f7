using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
	public class IeQualcommUmtsNasSignalingPreamble
	{
		byte direction;
		uint messageLength;


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte Direction
        {
            get 
	        { 
		        return direction; 
	        }
            internal set 
	        { 
		        direction = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public uint MessageLength
        {
            get 
	        { 
		        return messageLength; 
	        }
            internal set 
	        { 
		        messageLength = value; 
	        }
        }



        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Direction 	=   DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Direction > 1)
				context.AddRangeFaultWarning("Spare Value", Direction, "Value should in range 0..1", cursor.BitPosition - 8, cursor.BitPosition - 1);
			MessageLength 	=   DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}



        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeQualcommUmtsNasSignalingPreamble()
		{
		}

	}
}
