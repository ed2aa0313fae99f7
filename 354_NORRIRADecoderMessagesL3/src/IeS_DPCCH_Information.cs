using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeS_DPCCH_Information
	{
		/// <summary>
        /// Gets  s_DPCCH_DPCCH_PowerOffset 
		/// </summary>
        public IeS_DPCCH_DPCCH_PowerOffset s_DPCCH_DPCCH_PowerOffset { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			IeS_DPCCH_DPCCH_PowerOffset Tmps_DPCCH_DPCCH_PowerOffset = new IeS_DPCCH_DPCCH_PowerOffset();
			Tmps_DPCCH_DPCCH_PowerOffset.Decode(frame, cursor, context);
			s_DPCCH_DPCCH_PowerOffset = Tmps_DPCCH_DPCCH_PowerOffset;
		}
	}
}
