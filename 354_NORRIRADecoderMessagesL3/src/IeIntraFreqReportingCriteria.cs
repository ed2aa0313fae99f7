using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFreqReportingCriteria
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIntraFreqEventCriteriaList OptionaleventCriteriaList { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var OptionaleventCriteriaList = new IeIntraFreqEventCriteriaList();
				OptionaleventCriteriaList.Decode(frame, cursor, context);
				this.OptionaleventCriteriaList = OptionaleventCriteriaList;
			}

		}
		#endregion
		
	}
}
