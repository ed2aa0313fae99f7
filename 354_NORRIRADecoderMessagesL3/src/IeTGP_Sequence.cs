using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTGP_Sequence
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeTGPSI tgpsi { get; internal set; }
		public IeTGCFN Optionalactivatetgcfn { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public Tagdeactivate Optionaldeactivate { get; internal set; }
		public IeTGPS_ConfigurationParams Optionaltgps_ConfigurationParams { get; internal set; }

		#region Nested choices
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagdeactivate
{
	#region Payload

	#endregion

	#region Public Members

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
	}
	#endregion
	
}

		#endregion

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			var tgpsi = new IeTGPSI();
			tgpsi.Decode(frame, cursor, context);
			this.tgpsi = tgpsi;

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
				{
					var Optionalactivatetgcfn = new IeTGCFN();
					Optionalactivatetgcfn.Decode(frame, cursor, context);
					this.Optionalactivatetgcfn = Optionalactivatetgcfn;
					break;
				}
				case 1:
				{
					var Optionaldeactivate = new Tagdeactivate();
					Optionaldeactivate.Decode(frame, cursor, context);
					this.Optionaldeactivate = Optionaldeactivate;
					break;
				}
	}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionaltgps_ConfigurationParams = new IeTGPS_ConfigurationParams();
				Optionaltgps_ConfigurationParams.Decode(frame, cursor, context);
				this.Optionaltgps_ConfigurationParams = Optionaltgps_ConfigurationParams;
			}

		}
		#endregion
		
	}
}
