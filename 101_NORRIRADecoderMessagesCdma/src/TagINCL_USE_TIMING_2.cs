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
		public partial class NUM_NGHBR_ARRAYElement
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public partial class TagINCL_USE_TIMING_2
			{
				private byte m_tIMING_INCL;
				private TagINCL_TIMING_INCL m_optionalINCL_TIMING_INCL;
				public byte TIMING_INCL
				{
					get
					{
						return m_tIMING_INCL;
					}
					internal set
					{
						this.m_tIMING_INCL = value;
					}
				}

				public TagINCL_TIMING_INCL OptionalINCL_TIMING_INCL
				{
					get
					{
						return m_optionalINCL_TIMING_INCL;
					}
					internal set
					{
						m_optionalINCL_TIMING_INCL = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_USE_TIMING OptionalINCL_USE_TIMING)
				{
					TIMING_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					switch (TIMING_INCL)
					{
					default:
						break;
					case 1:
					{
						TagINCL_TIMING_INCL tagINCL_TIMING_INCL = new TagINCL_TIMING_INCL();
						tagINCL_TIMING_INCL.Decode(frame, cursor, context, OptionalINCL_USE_TIMING);
						OptionalINCL_TIMING_INCL = tagINCL_TIMING_INCL;
						break;
					}
					}
				}

				public TagINCL_USE_TIMING_2()
				{
				}
			}
		}
	}
}
