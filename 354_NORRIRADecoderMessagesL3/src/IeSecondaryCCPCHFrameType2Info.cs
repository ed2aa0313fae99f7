using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecondaryCCPCHFrameType2Info
	{
		public byte subFrameNumber
		{
			get; 
			internal set;
		}
		public IeDL_ChannelCodes_MBSFN_IMB384 dl_ChannelisationCodes
		{
			get; 
			internal set;
		}

		public byte _choice_2
		{
			get; 
			internal set;
		}

		public TagmodQPSK OptionalmodQPSK
		{
			get; 
			internal set;
		}

		public Tagmod16QAM Optionalmod16QAM
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					this.subFrameNumber = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
					IeDL_ChannelCodes_MBSFN_IMB384 x1 = new IeDL_ChannelCodes_MBSFN_IMB384( );
					x1.Decode( frame, cursor, context );
					this.dl_ChannelisationCodes = x1;
					// decode (unaligned) the value of the choice index
					this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
					switch ( this._choice_2)
					{
						case 0:
						{
							{
								TagmodQPSK x2 = new TagmodQPSK( );
								x2.Decode( frame, cursor, context );
								this.OptionalmodQPSK = x2;
							}
						}
						break;
						case 1:
						{
							{
								Tagmod16QAM x3 = new Tagmod16QAM( );
								x3.Decode( frame, cursor, context );
								this.Optionalmod16QAM = x3;
							}
						}
						break;
					}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagmodQPSK
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagmod16QAM
		{
			public sbyte cpich_SecCCPCH_PowerOffset
			{
				get; 
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

							this.cpich_SecCCPCH_PowerOffset = (sbyte)((int)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) - 11);
			}
		}
	}
}
