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
    public class IeT_IMEI
    {		
		byte length_v;
		public byte length 
		{ 
			get { return this.length_v; }
			internal set { this.length_v = value; }
		}
		IeBcdNumberString imeiString_v;
		public IeBcdNumberString imeiString 
		{ 
			get { return this.imeiString_v; }
			internal set { this.imeiString_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeBcdNumberString local_imeiString = new IeBcdNumberString();
			local_imeiString.Decode(frame, cursor, context, (int)this.length);
			this.imeiString = local_imeiString;
		}
        #endregion IEType methods
    }
}
