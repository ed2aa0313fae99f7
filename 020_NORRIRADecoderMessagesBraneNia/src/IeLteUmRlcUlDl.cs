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
	public class IeLteUmRlcUlDl
	{
		private IeTvpLength1_3 ieiLength;
		private byte ulSnFieldLength;
		private byte dlSnFieldLength;
		private byte reordering;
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

		public byte UlSnFieldLength
		{
			get
			{
				return ulSnFieldLength;
			}
			internal set
			{
				ulSnFieldLength = value;
			}
		}

		public byte DlSnFieldLength
		{
			get
			{
				return dlSnFieldLength;
			}
			internal set
			{
				dlSnFieldLength = value;
			}
		}

		public byte Reordering
		{
			get
			{
				return reordering;
			}
			internal set
			{
				reordering = value;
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
			try
			{
				UlSnFieldLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DlSnFieldLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Reordering = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
