using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IePDSCH_Info_r7 type.
	/// 
	/// This class will be used to decode IePDSCH_Info_r7 in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePDSCH_Info_r7
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
		public enum ChoicePresent { tdd384, tdd768, tdd128 }
		//Derived types
		/// <summary>
    /// This class will be used to decode tdd384 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagtdd384
		{
            ///<summary>
            /// IeAsn1OptionalBitmap object will be used to store decoded values.
            /// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
            /// <summary>
            /// OPTIONAL IeDownlinkTimeslotsCodes
            /// If BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0) returns false then
            /// we should ignore this IE
            /// </summary>
			public IeDownlinkTimeslotsCodes Optionalpdsch_TimeslotsCodes { get; internal set; }

            /// <summary>
            /// This method will be used to decode contents of tdd384.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap structBitmapOfOptionalFlagstdd384=new IeAsn1OptionalBitmap();
				structBitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagstdd384=structBitmapOfOptionalFlagstdd384;
				if(BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
				{
					IeDownlinkTimeslotsCodes structOptionalpdsch_TimeslotsCodes=new IeDownlinkTimeslotsCodes();
					structOptionalpdsch_TimeslotsCodes.Decode(frame, cursor, context);
					this.Optionalpdsch_TimeslotsCodes=structOptionalpdsch_TimeslotsCodes;
				}
			}
		}
		/// <summary>
    /// This class will be used to decode tdd768 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagtdd768
		{
            ///<summary>
            /// IeAsn1OptionalBitmap object will be used to store decoded values.
            /// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 { get; internal set; }
            /// <summary>
            /// OPTIONAL IeDownlinkTimeslotsCodes_VHCR
            /// If BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0) returns false then
            /// we should ignore this IE
            /// </summary>
			public IeDownlinkTimeslotsCodes_VHCR Optionalpdsch_TimeslotsCodes { get; internal set; }

            /// <summary>
            /// This method will be used to decode contents of tdd768.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap structBitmapOfOptionalFlagstdd768=new IeAsn1OptionalBitmap();
				structBitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagstdd768=structBitmapOfOptionalFlagstdd768;
				if(BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
				{
					IeDownlinkTimeslotsCodes_VHCR structOptionalpdsch_TimeslotsCodes=new IeDownlinkTimeslotsCodes_VHCR();
					structOptionalpdsch_TimeslotsCodes.Decode(frame, cursor, context);
					this.Optionalpdsch_TimeslotsCodes=structOptionalpdsch_TimeslotsCodes;
				}
			}
		}
		/// <summary>
    /// This class will be used to decode tdd128 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagtdd128
		{
            ///<summary>
            /// IeAsn1OptionalBitmap object will be used to store decoded values.
            /// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            /// <summary>
            /// OPTIONAL IeDownlinkTimeslotsCodes_LCR_r4
            /// If BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0) returns false then
            /// we should ignore this IE
            /// </summary>
			public IeDownlinkTimeslotsCodes_LCR_r4 Optionalpdsch_TimeslotsCodes { get; internal set; }

            /// <summary>
            /// This method will be used to decode contents of tdd128.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap structBitmapOfOptionalFlagstdd128=new IeAsn1OptionalBitmap();
				structBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagstdd128=structBitmapOfOptionalFlagstdd128;
				if(BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
				{
					IeDownlinkTimeslotsCodes_LCR_r4 structOptionalpdsch_TimeslotsCodes=new IeDownlinkTimeslotsCodes_LCR_r4();
					structOptionalpdsch_TimeslotsCodes.Decode(frame, cursor, context);
					this.Optionalpdsch_TimeslotsCodes=structOptionalpdsch_TimeslotsCodes;
				}
			}
		}

        ///<summary>
        /// IeAsn1OptionalBitmap object will be used to store decoded values.
        /// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// OPTIONAL IeTFCS_IdentityPlain
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) returns false then
        /// we should ignore this IE
        /// </summary>
		public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
        /// <summary>
        /// OPTIONAL IeCommonTimeslotInfo
        /// If BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) returns false then
        /// we should ignore this IE
        /// </summary>
		public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }

        /// <summary>
        ///tag of type byte
        ///Default value is 0.
        /// </summary>
		public byte _choice_2 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagtdd384 Optionaltdd384 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagtdd768 Optionaltdd768 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagtdd128 Optionaltdd128 { get; internal set; }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap structBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			structBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags=structBitmapOfOptionalFlags;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeTFCS_IdentityPlain structOptionaltfcs_ID=new IeTFCS_IdentityPlain();
				structOptionaltfcs_ID.Decode(frame, cursor, context);
				this.Optionaltfcs_ID=structOptionaltfcs_ID;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCommonTimeslotInfo structOptionalcommonTimeslotInfo=new IeCommonTimeslotInfo();
				structOptionalcommonTimeslotInfo.Decode(frame, cursor, context);
				this.OptionalcommonTimeslotInfo=structOptionalcommonTimeslotInfo;
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch(_choice_2)
			{
				case 0:
					Tagtdd384 structOptionaltdd384=new Tagtdd384();
					structOptionaltdd384.Decode(frame, cursor, context);
					this.Optionaltdd384=structOptionaltdd384;
					break;
				case 1:
					Tagtdd768 structOptionaltdd768=new Tagtdd768();
					structOptionaltdd768.Decode(frame, cursor, context);
					this.Optionaltdd768=structOptionaltdd768;
					break;
				case 2:
					Tagtdd128 structOptionaltdd128=new Tagtdd128();
					structOptionaltdd128.Decode(frame, cursor, context);
					this.Optionaltdd128=structOptionaltdd128;
					break;
			}
		}
	}
}
