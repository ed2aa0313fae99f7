using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSecondaryCPICH_Info 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; internal set;
		}
		public IeSecondaryScramblingCode OptionalsecondaryDL_ScramblingCode
		{
			get; internal set;
		}
		public IeChannelisationCode256 channelisationCode
		{
			get; internal set;
		}
		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSecondaryScramblingCode _OptionalsecondaryDL_ScramblingCode = new IeSecondaryScramblingCode();
				_OptionalsecondaryDL_ScramblingCode.Decode(frame, cursor, context);
				OptionalsecondaryDL_ScramblingCode = _OptionalsecondaryDL_ScramblingCode;
			}
			IeChannelisationCode256 _channelisationCode = new IeChannelisationCode256();
			_channelisationCode.Decode(frame, cursor, context);
			channelisationCode = _channelisationCode;
		}
	}
}
