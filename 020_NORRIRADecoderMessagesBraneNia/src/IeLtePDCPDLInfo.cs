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
	public class IeLtePDCPDLInfo
	{
		private IeTvpLength1_3 ieiLength;
		private byte noOfRBs;
		private LteLoopbackMode loopbackMode;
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

		public byte NoOfRBs
		{
			get
			{
				return noOfRBs;
			}
			internal set
			{
				noOfRBs = value;
			}
		}

		public LteLoopbackMode LoopbackMode
		{
			get
			{
				return loopbackMode;
			}
			internal set
			{
				loopbackMode = value;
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
				NoOfRBs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				int loopbackMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				LoopbackMode = (LteLoopbackMode)loopbackMode;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
