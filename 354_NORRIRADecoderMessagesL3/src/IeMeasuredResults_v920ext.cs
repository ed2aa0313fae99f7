using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasuredResults_v920ext
	{
		public byte _choice_2 { get; internal set; }
		public IeIntraFreqMeasuredResultsList_v920ext OptionalintraFreqMeasuredResultsList { get; internal set; }
		public IeInterFreqMeasuredResultsList_v920ext OptionalinterFreqMeasuredResultsList { get; internal set; }
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			switch (_choice_2)
			{
				case 0:
					IeIntraFreqMeasuredResultsList_v920ext _loc_OptionalintraFreqMeasuredResultsList_2 = new IeIntraFreqMeasuredResultsList_v920ext();
					_loc_OptionalintraFreqMeasuredResultsList_2.Decode( frame, cursor, context );
					OptionalintraFreqMeasuredResultsList = _loc_OptionalintraFreqMeasuredResultsList_2;
					break;
				case 1:
					IeInterFreqMeasuredResultsList_v920ext _loc_OptionalinterFreqMeasuredResultsList_2 = new IeInterFreqMeasuredResultsList_v920ext();
					_loc_OptionalinterFreqMeasuredResultsList_2.Decode( frame, cursor, context );
					OptionalinterFreqMeasuredResultsList = _loc_OptionalinterFreqMeasuredResultsList_2;
					break;
			}
	  	}
	}
}
