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
    public class IeT_SFN
    {		
		ushort sfn_v;
		public ushort sfn 
		{ 
			get { return this.sfn_v; }
			internal set { this.sfn_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
			this.sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
        #endregion IEType methods
    }
}
