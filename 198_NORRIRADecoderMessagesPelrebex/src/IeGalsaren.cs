using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [global::System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGalsaren
    {		
		byte digit2_v;
		public byte digit2 
		{ 
			get { return this.digit2_v; }
			internal set { this.digit2_v = value; }
		}
		byte digit1_v;
		public byte digit1 
		{ 
			get { return this.digit1_v; }
			internal set { this.digit1_v = value; }
		}
		byte digit3_v;
		public byte digit3 
		{ 
			get { return this.digit3_v; }
			internal set { this.digit3_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            this.digit2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.digit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            cursor.Move(4);
			this.digit3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
        #endregion IEType methods
    }
}
