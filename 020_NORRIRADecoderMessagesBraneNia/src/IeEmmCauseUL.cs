using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3Eps;

// Created by EMPSL


namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Embedded classes
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEmmCauseUL
	{
		// IE members
		private byte m_Length;	// uint8
		private IeEmmCause m_cause;
	
		// Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public byte Length
		{
			get
			{
				return m_Length;
			}
			internal set
			{
				m_Length = value;
			}
		}
	
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeEmmCause cause
		{
			get
			{
				return m_cause;
			}
			internal set
			{
				m_cause = value;
			}
		}
	
	
		// Methods
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeEmmCause cause = new IeEmmCause();
			cause.Decode(frame, cursor, context);
			this.cause = cause;
		}
	
	} // end IeEmmCauseUL
	
} // end namespace NORRIRA.Decoder.Messages.BraneNia
