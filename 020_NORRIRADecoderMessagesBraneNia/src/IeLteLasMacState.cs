using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.IO.Ports;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLteLasMacState
	{
		private IeTvpLength1_3 ieiLength;
		private LteLasMacState state;
		private byte substate;
		public IeTvpLength1_3 IeiLength
		{
			get
			{
				return ieiLength;
			}
			internal set
			{
				ieiLength = value;
			}
		}

		public LteLasMacState State
		{
			get
			{
				return state;
			}
			internal set
			{
				state = value;
			}
		}

		public byte Substate
		{
			get
			{
				return substate;
			}
			internal set
			{
				substate = value;
			}
		}

		/// <summary>
		/// Decodes a message from the given frame.
		/// </summary>
		/// <param name="frame">A data frame instance.</param>
		/// <param name="cursor">A cursor.</param>
		/// <param name="context">A DecoderContext instance.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTvpLength1_3 ieTvpLength1_ = new IeTvpLength1_3();
			ieTvpLength1_.Decode(frame, cursor, context);
			IeiLength = ieTvpLength1_;
			cursor.PushBitLimit(IeiLength.Length * 8);
			int state;
			try
			{
				state = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				State = (LteLasMacState)state;
				Substate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
