using System;

using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_v7g0ext_IEs  
    {

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

		public IeMIMO_Parameters_v7g0ext OptionalmimoParameters  {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);	// 1 := Count of optional parameters

			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))			// Optional parameter index = 0.
			{
				this.OptionalmimoParameters = new IeMIMO_Parameters_v7g0ext();
				this.OptionalmimoParameters.Decode(frame, cursor, context);			// Optional Field
			}

		}

} // End of class

}
