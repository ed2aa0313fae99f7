using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapUserData
	{
		private ushort rcid;

		private byte powerAdjustInc;

		private byte pilotPatternApplied;

		private ushort preambleModIndex;

		private IePilotPatternType pilotPattern;

		private IeUlMapAasSdmaEncDataUnion encodingData;

		private int powerAdjustX100;

		public ushort Rcid
		{
			get
			{
				return rcid;
			}
			internal set
			{
				rcid = value;
			}
		}

		public byte PowerAdjustInc
		{
			get
			{
				return powerAdjustInc;
			}
			internal set
			{
				powerAdjustInc = value;
			}
		}

		public byte PilotPatternApplied
		{
			get
			{
				return pilotPatternApplied;
			}
			internal set
			{
				pilotPatternApplied = value;
			}
		}

		public ushort PreambleModIndex
		{
			get
			{
				return preambleModIndex;
			}
			internal set
			{
				preambleModIndex = value;
			}
		}

		public IePilotPatternType PilotPattern
		{
			get
			{
				return pilotPattern;
			}
			internal set
			{
				pilotPattern = value;
			}
		}

		public IeUlMapAasSdmaEncDataUnion EncodingData
		{
			get
			{
				return encodingData;
			}
			internal set
			{
				encodingData = value;
			}
		}

		public int PowerAdjust_x100
		{
			get
			{
				return powerAdjustX100;
			}
			internal set
			{
				powerAdjustX100 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerAdjustInc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PilotPatternApplied = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PreambleModIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IePilotPatternType iePilotPatternType = new IePilotPatternType();
			iePilotPatternType.Decode(frame, cursor, context);
			PilotPattern = iePilotPatternType;
			IeUlMapAasSdmaEncDataUnion ieUlMapAasSdmaEncDataUnion = new IeUlMapAasSdmaEncDataUnion();
			ieUlMapAasSdmaEncDataUnion.Decode(frame, cursor, context);
			EncodingData = ieUlMapAasSdmaEncDataUnion;
			PowerAdjust_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
