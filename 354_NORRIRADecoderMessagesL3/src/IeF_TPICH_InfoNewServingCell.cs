using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeF_TPICH_InfoNewServingCell
	{
		#region Payload

		public IeF_TPICH_Information f_tpich_Information { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var f_tpich_Information = new IeF_TPICH_Information();
			f_tpich_Information.Decode(frame, cursor, context);
			this.f_tpich_Information = f_tpich_Information;

		}
		#endregion
		
	}
}
