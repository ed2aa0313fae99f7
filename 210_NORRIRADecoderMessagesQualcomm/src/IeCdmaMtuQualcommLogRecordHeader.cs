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
	public class IeCdmaMtuQualcommLogRecordHeader
	{
		ushort length;
		ushort logCode;
		IeQualcommTimestamp timestamp;
		IeQualcommTimestampToContext timestampHelper;


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort Length
        {
            get 
	        { 
		        return length; 
	        }
            internal set 
	        { 
		        length = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort LogCode
        {
            get 
	        { 
		        return logCode; 
	        }
            internal set 
	        { 
		        logCode = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeQualcommTimestamp Timestamp
        {
            get 
	        { 
		        return timestamp; 
	        }
            internal set 
	        { 
		        timestamp = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeQualcommTimestampToContext helper
        {
            get 
	        { 
		        return timestampHelper; 
	        }
            internal set 
	        { 
		        timestampHelper = value; 
	        }
        }



        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length 	=   DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			LogCode 	=   DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var x_Timestamp = new IeQualcommTimestamp();
			x_Timestamp.Decode(frame, cursor, context, LogCode);
			Timestamp  = x_Timestamp;
			var x_helper = new IeQualcommTimestampToContext();
			x_helper.Decode(frame, cursor, context, Timestamp);
			helper  = x_helper;
		}



        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeCdmaMtuQualcommLogRecordHeader()
		{
		}

	}
}
