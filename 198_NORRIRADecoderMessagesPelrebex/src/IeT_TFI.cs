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
    public class IeT_TFI
    {		
		byte tfi_v;
		public byte tfi 
		{ 
			get { return this.tfi_v; }
			internal set { this.tfi_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
			this.tfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
        #endregion IEType methods
    }
}
