#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.L3
{
	using System.Text;
	using System;
	using System.Reflection.Emit;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeUE_Positioning_OTDOA_NeighbourCellInfo
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags	{ get; internal set; }
		public byte _choice_2	{ get; internal set; }
		public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info	{ get; internal set; }
		public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity	{ get; internal set; }
		public IeFrequencyInfo OptionalfrequencyInfo	{ get; internal set; }
		public IeUE_Positioning_IPDL_Parameters Optionalue_positioning_IPDL_Paremeters	{ get; internal set; }
		public IeSFN_SFN_RelTimeDifference1 sfn_SFN_RelTimeDifference	{ get; internal set; }
		public SFN_SFN_Drift? Optionalsfn_SFN_Drift	{ get; internal set; }
		public OTDOA_SearchWindowSize searchWindowSize	{ get; internal set; }
		public byte _choice_4	{ get; internal set; }
		public IeUE_Positioning_OTDOA_NeighbourCellInfo.TagueBased OptionalueBased	{ get; internal set; }
		public IeUE_Positioning_OTDOA_NeighbourCellInfo.TagueAssisted OptionalueAssisted	{ get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap elementOfBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			elementOfBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = elementOfBitmapOfOptionalFlags;
			this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			switch( this._choice_2 )
			{
				case 0:
					IePrimaryCPICH_Info elementOfOptionalfddprimaryCPICH_Info = new IePrimaryCPICH_Info();
					elementOfOptionalfddprimaryCPICH_Info.Decode(frame, cursor, context);
					this.OptionalfddprimaryCPICH_Info = elementOfOptionalfddprimaryCPICH_Info;
					break;
				case 1:
					IeCellAndChannelIdentity elementOfOptionaltddcellAndChannelIdentity = new IeCellAndChannelIdentity();
					elementOfOptionaltddcellAndChannelIdentity.Decode(frame, cursor, context);
					this.OptionaltddcellAndChannelIdentity = elementOfOptionaltddcellAndChannelIdentity;
					break;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeFrequencyInfo elementOfOptionalfrequencyInfo = new IeFrequencyInfo();
				elementOfOptionalfrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = elementOfOptionalfrequencyInfo;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
			{
				IeUE_Positioning_IPDL_Parameters elementOfOptionalue_positioning_IPDL_Paremeters = new IeUE_Positioning_IPDL_Parameters();
				elementOfOptionalue_positioning_IPDL_Paremeters.Decode(frame, cursor, context);
				this.Optionalue_positioning_IPDL_Paremeters = elementOfOptionalue_positioning_IPDL_Paremeters;
			}
			IeSFN_SFN_RelTimeDifference1 elementOfsfn_SFN_RelTimeDifference = new IeSFN_SFN_RelTimeDifference1();
			elementOfsfn_SFN_RelTimeDifference.Decode(frame, cursor, context);
			this.sfn_SFN_RelTimeDifference = elementOfsfn_SFN_RelTimeDifference;
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
			{
				SFN_SFN_Drift elementOfOptionalsfn_SFN_Drift = ((SFN_SFN_Drift)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
				this.Optionalsfn_SFN_Drift = elementOfOptionalsfn_SFN_Drift;
			}
			OTDOA_SearchWindowSize elementOfsearchWindowSize = ((OTDOA_SearchWindowSize)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			this.searchWindowSize = elementOfsearchWindowSize;
			this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			switch( this._choice_4 )
			{
				case 0:
					IeUE_Positioning_OTDOA_NeighbourCellInfo.TagueBased elementOfOptionalueBased = new IeUE_Positioning_OTDOA_NeighbourCellInfo.TagueBased();
					elementOfOptionalueBased.Decode(frame, cursor, context);
					this.OptionalueBased = elementOfOptionalueBased;
					break;
				case 1:
					IeUE_Positioning_OTDOA_NeighbourCellInfo.TagueAssisted elementOfOptionalueAssisted = new IeUE_Positioning_OTDOA_NeighbourCellInfo.TagueAssisted();
					elementOfOptionalueAssisted.Decode(frame, cursor, context);
					this.OptionalueAssisted = elementOfOptionalueAssisted;
					break;
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagueBased
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagueAssisted
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			
		}
	}
}
