using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
	public partial class FtchExtendedNeighborListUpdate
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class TagINCL_USE_TIMING
		{
			private byte m_gLOBAL_TIMING_INCL;
			private TagINCL_GLOBAL_TIMING_INCL m_optionalINCL_GLOBAL_TIMING_INCL;
			public byte GLOBAL_TIMING_INCL
			{
				get
				{
					return m_gLOBAL_TIMING_INCL;
				}
				internal set
				{
					m_gLOBAL_TIMING_INCL = value;
				}
			}

			public TagINCL_GLOBAL_TIMING_INCL OptionalINCL_GLOBAL_TIMING_INCL
			{
				get
				{
					return m_optionalINCL_GLOBAL_TIMING_INCL;
				}
				internal set
				{
					m_optionalINCL_GLOBAL_TIMING_INCL = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				GLOBAL_TIMING_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (GLOBAL_TIMING_INCL == 1)
				{
					TagINCL_GLOBAL_TIMING_INCL tagINCL_GLOBAL_TIMING_INCL = new TagINCL_GLOBAL_TIMING_INCL();
					tagINCL_GLOBAL_TIMING_INCL.Decode(frame, cursor, context);
					OptionalINCL_GLOBAL_TIMING_INCL = tagINCL_GLOBAL_TIMING_INCL;
				}
			}

			public TagINCL_USE_TIMING()
			{
			}
		}
	}
}
