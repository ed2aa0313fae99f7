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
    public class IeT_WINDOW_SIZE
    {		
		int windowSize_v;
		public int windowSize 
		{ 
			get { return this.windowSize_v; }
			internal set { this.windowSize_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            this.windowSize = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
        #endregion IEType methods
    }
}
