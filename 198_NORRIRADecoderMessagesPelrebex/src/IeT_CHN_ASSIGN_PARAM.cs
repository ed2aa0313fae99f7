/*
 * Decodes a one-byte selector and then exactly one of two parameter blocks that it picks, reading
 * everything from the shared frame and cursor. Only the block matching the selector is set, and
 * the other optional property stays null.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_CHN_ASSIGN_PARAM
	{
		private byte m_choice;
		private IeT_IMMED_ASSIGN_PARAMS m_immediateAssignParameters;
		private IeT_HO_CHN_ASSIGN_PARAMS m_channelAssignParameters;
		public byte choice
		{
			get
			{
				return this.m_choice;
			}
			internal set
			{
				this.m_choice = value;
			}
		}
		public IeT_IMMED_ASSIGN_PARAMS OptionalimmediateAssignParameters
		{
			get
			{
				return this.m_immediateAssignParameters;
			}
			internal set
			{
				this.m_immediateAssignParameters = value;
			}
		}
		public IeT_HO_CHN_ASSIGN_PARAMS OptionalchannelAssignParameters
		{
			get
			{
				return this.m_channelAssignParameters;
			}
			internal set
			{
				this.m_channelAssignParameters = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.choice = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Steps the cursor one byte past the selector, so the chosen block is decoded from the
			// bits that follow it.
			cursor.Move(8);
			// A selector other than 0 or 1 matches no case and leaves both optional blocks null.
			switch (this.choice)
			{
			case 0:
				IeT_IMMED_ASSIGN_PARAMS ieT_IMMED_ASSIGN_PARAMS = new IeT_IMMED_ASSIGN_PARAMS();
				ieT_IMMED_ASSIGN_PARAMS.Decode(frame, cursor, context);
				this.OptionalimmediateAssignParameters = ieT_IMMED_ASSIGN_PARAMS;
				// Only the selector-0 branch moves the cursor a further 376 bits after decoding;
				// the selector-1 branch does not.
				cursor.Move(376);
				break;
			case 1:
				IeT_HO_CHN_ASSIGN_PARAMS ieT_HO_CHN_ASSIGN_PARAMS = new IeT_HO_CHN_ASSIGN_PARAMS();
				ieT_HO_CHN_ASSIGN_PARAMS.Decode(frame, cursor, context);
				this.OptionalchannelAssignParameters = ieT_HO_CHN_ASSIGN_PARAMS;
				break;
			}
		}
	}
}
