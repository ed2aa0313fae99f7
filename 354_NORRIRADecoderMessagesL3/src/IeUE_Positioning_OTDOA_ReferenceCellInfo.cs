using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IeUE_Positioning_OTDOA_ReferenceCellInfo type.
	/// 
	/// This class will be used to decode IeUE_Positioning_OTDOA_ReferenceCellInfo in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUE_Positioning_OTDOA_ReferenceCellInfo
	{
		// Names of the values of _choice_2 and _choice_4 (ASN.1 order) that 155's text formatter compares it with.
		public static class choice_idx_tv { public const byte fdd = 0, tdd = 1; }
		public static class choice_idx_tv_1 { public const byte ueBased = 0, ueAssisted = 1; }
		//Derived types
		/// <summary>
    /// This class will be used to decode ueBased in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagueBased
		{
            /// <summary>
            /// This method will be used to decode contents of ueBased.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode ueAssisted in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagueAssisted
		{
            /// <summary>
            /// This method will be used to decode contents of ueAssisted.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        ///<summary>
        /// IeAsn1OptionalBitmap object will be used to store decoded values.
        /// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// OPTIONAL integer 
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) returns false then
        /// we should ignore this IE
        /// </summary>
		public System.Nullable<ushort> Optionalsfn { get; internal set; }

        /// <summary>
        ///tag of type byte
        ///Default value is 0.
        /// </summary>
		public byte _choice_2 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity { get; internal set; }
        /// <summary>
        /// OPTIONAL IeFrequencyInfo
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) returns false then
        /// we should ignore this IE
        /// </summary>
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        /// <summary>
        ///tag of type byte
        ///Default value is 0.
        /// </summary>
		public byte _choice_4 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagueBased OptionalueBased { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagueAssisted OptionalueAssisted { get; internal set; }
        /// <summary>
        /// OPTIONAL IeUE_Positioning_IPDL_Parameters
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) returns false then
        /// we should ignore this IE
        /// </summary>
		public IeUE_Positioning_IPDL_Parameters Optionalue_positioning_IPDL_Paremeters { get; internal set; }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap structBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			structBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags=structBitmapOfOptionalFlags;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Optionalsfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0:
					IePrimaryCPICH_Info structOptionalfddprimaryCPICH_Info=new IePrimaryCPICH_Info();
					structOptionalfddprimaryCPICH_Info.Decode(frame, cursor, context);
					this.OptionalfddprimaryCPICH_Info=structOptionalfddprimaryCPICH_Info;
					break;
				case 1:
					IeCellAndChannelIdentity structOptionaltddcellAndChannelIdentity=new IeCellAndChannelIdentity();
					structOptionaltddcellAndChannelIdentity.Decode(frame, cursor, context);
					this.OptionaltddcellAndChannelIdentity=structOptionaltddcellAndChannelIdentity;
					break;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeFrequencyInfo structOptionalfrequencyInfo=new IeFrequencyInfo();
				structOptionalfrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo=structOptionalfrequencyInfo;
			}
			_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_4)
			{
				case 0:
					TagueBased structOptionalueBased=new TagueBased();
					structOptionalueBased.Decode(frame, cursor, context);
					this.OptionalueBased=structOptionalueBased;
					break;
				case 1:
					TagueAssisted structOptionalueAssisted=new TagueAssisted();
					structOptionalueAssisted.Decode(frame, cursor, context);
					this.OptionalueAssisted=structOptionalueAssisted;
					break;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeUE_Positioning_IPDL_Parameters structOptionalue_positioning_IPDL_Paremeters=new IeUE_Positioning_IPDL_Parameters();
				structOptionalue_positioning_IPDL_Paremeters.Decode(frame, cursor, context);
				this.Optionalue_positioning_IPDL_Paremeters=structOptionalue_positioning_IPDL_Paremeters;
			}
		}
	}
}
