using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This class represents an instance of the information element (IE) 'UE-Positioning-OTDOA-NeighbourCellInfo-r7'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_OTDOA_NeighbourCellInfo_r7
    {
		/// <summary>
        /// This element/IE is of type  "IeAsn1OptionalBitmap"
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
            get;
            internal set;
		}

		/// <summary>
        /// choice this IE currently carries:
        /// 0 = memberName:"fddprimaryCPICH-Info" 
        /// 1 = memberName:"tddcellAndChannelIdentity" 
        /// </summary>
        public byte _choice_2
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "IePrimaryCPICH_Info"
		///
		/// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_2, 0);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_2, 0);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_2, 0);
		/// </summary>
		public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "IeCellAndChannelIdentity"
		///
		/// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_2, 1);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_2, 1);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_2, 1);
		/// </summary>
		public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "IeFrequencyInfo"
		///
		/// This element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags._mask(0) != 0;
		/// 
        /// check if element is valid by testing its presence in BitmapOfOptionalFlags._mask(0) != 0;.
		/// or if the element is not set check if its not present: BitmapOfOptionalFlags._mask(0) == 0;
		/// </summary>
		public IeFrequencyInfo OptionalfrequencyInfo
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "IeUE_Positioning_IPDL_Parameters_r4"
		///
		/// This element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags._mask(1) != 0;
		/// 
        /// check if element is valid by testing its presence in BitmapOfOptionalFlags._mask(1) != 0;.
		/// or if the element is not set check if its not present: BitmapOfOptionalFlags._mask(1) == 0;
		/// </summary>
		public IeUE_Positioning_IPDL_Parameters_r4 Optionalue_positioning_IPDL_Paremeters
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "IeSFN_SFN_RelTimeDifference1"
        /// </summary>
        public IeSFN_SFN_RelTimeDifference1 sfn_SFN_RelTimeDifference
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "SFN_Offset_Validity"
		///
		/// This element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags._mask(2) != 0;
		/// 
        /// check if element is valid by testing its presence in BitmapOfOptionalFlags._mask(2) != 0;.
		/// or if the element is not set check if its not present: BitmapOfOptionalFlags._mask(2) == 0;
		/// </summary>
		public Nullable<SFN_Offset_Validity> Optionalsfn_Offset_Validity
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "SFN_SFN_Drift"
		///
		/// This element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags._mask(3) != 0;
		/// 
        /// check if element is valid by testing its presence in BitmapOfOptionalFlags._mask(3) != 0;.
		/// or if the element is not set check if its not present: BitmapOfOptionalFlags._mask(3) == 0;
		/// </summary>
		public Nullable<SFN_SFN_Drift> Optionalsfn_SFN_Drift
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "OTDOA_SearchWindowSize"
        /// </summary>
        public OTDOA_SearchWindowSize searchWindowSize
		{
            get;
            internal set;
		}

		/// <summary>
        /// choice this IE currently carries:
        /// 0 = memberName:"ueBased" 
        /// 1 = memberName:"ueAssisted" 
        /// </summary>
        public byte _choice_4
		{
            get;
            internal set;
		}

		/// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        ///     bitmapOfOptionalFlagsueBased  -- Tag EIgnore
        ///         referencesOptionalElements 
        ///     relativeNorth() -- Tag EIgnore
        ///     relativeEast() -- Tag EIgnore
        ///     relativeAltitude() -- Tag EIgnore
        ///     fineSFN-SFN() -- Tag EIgnore
        ///     roundTripTime() -- Tag EIgnore
        ///     roundTripTimeExtension() -- Tag EIgnore
        /// }
        /// </code>
        /// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_4, 0);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_4, 0);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_4, 0);
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueBased
        {
			/// <summary>
            /// This element/IE is of type  "IeAsn1OptionalBitmap"
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsueBased
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "short"
            ///
            /// this relativeNorth element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true , to check its presence use: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);. if its not present, check that: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == false;
            /// </summary>
            public Nullable<short> OptionalrelativeNorth
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "short"
            ///
            /// this relativeEast element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true , to check its presence use: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);. if its not present, check that: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == false;
            /// </summary>
            public Nullable<short> OptionalrelativeEast
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "short"
            ///
            /// this relativeAltitude element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true , to check its presence use: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2);. if its not present, check that: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == false;
            /// </summary>
            public Nullable<short> OptionalrelativeAltitude
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "IeFineSFN_SFN"
            ///
            /// this fineSFN-SFN element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) == true , to check its presence use: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3);. if its not present, check that: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) == false;
            /// </summary>
            public IeFineSFN_SFN OptionalfineSFN_SFN
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "ushort"
            ///
            /// this roundTripTime element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) == true , to check its presence use: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4);. if its not present, check that: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) == false;
            /// </summary>
            public Nullable<ushort> OptionalroundTripTime
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "uint"
            ///
            /// this roundTripTimeExtension element/IE is optional, WHEN is valid in: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5) == true , to check its presence use: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5);. if its not present, check that: BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5) == false;
            /// </summary>
            public Nullable<uint> OptionalroundTripTimeExtension
			{
                get;
                internal set;
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
                this.BitmapOfOptionalFlagsueBased = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsueBased.Decode(frame, cursor, context, 6);
                if(this.BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(0)){
                    this.OptionalrelativeNorth = (short)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 20000);
                }
                if(this.BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(1)){
                    this.OptionalrelativeEast = (short)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 20000);
                }
                if(this.BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(2)){
                    this.OptionalrelativeAltitude = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4000);
                }
                if(this.BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(3)){
                    IeFineSFN_SFN __OptionalfineSFN_SFN = new IeFineSFN_SFN();
                    __OptionalfineSFN_SFN.Decode(frame, cursor, context);
                    this.OptionalfineSFN_SFN = __OptionalfineSFN_SFN;
                }
                if(this.BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(4)){
                    this.OptionalroundTripTime = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                }
                if(this.BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(5)){
                    this.OptionalroundTripTimeExtension = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
                }
            }
        }

		/// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        /// }
        /// </code>
        /// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_4, 1);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_4, 1);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_4, 1);
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueAssisted
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            }
        }

		/// <summary>
        /// This element/IE is of type object TagueBased.
        ///
		/// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_4, 0);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_4, 0);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_4, 0);
        /// </summary>
        public TagueBased OptionalueBased
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type object TagueAssisted.
        ///
		/// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_4, 1);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_4, 1);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_4, 1);
        /// </summary>
        public TagueAssisted OptionalueAssisted
		{
            get;
            internal set;
		}

		/// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        ///     bitmapOfOptionalFlags  -- Tag EIgnore
        ///         referencesOptionalElements 
        ///     choice  -- Tag EIgnore
        ///         choiceextension
        ///         fddprimaryCPICH-Info () -- Tag EIgnore
        ///     frequencyInfo() -- Tag EIgnore
        ///     ue-Positioning-IPDL-Paremeters() -- Tag EIgnore
        ///     sfn-SFN-RelTimeDifference() -- Tag EIgnore
        ///     sfn-Offset-Validity() -- Tag EIgnore
        ///     sfn-SFN-Drift() -- Tag EIgnore
        ///     searchWindowSize() -- Tag EIgnore
        ///     choice  -- Tag EIgnore
        ///         choiceextension
        ///         ueBased() -- Tag EIgnore
        /// }
        /// </code>
        /// </summary>
        ///
        /// <param name="frame">The <see cref="DataFrame"/> object that holds the binary data to be decoded.</param>
        /// <param name="cursor">The <see cref="Cursor"/> object pointing to the current offset in the data frame.</param>
        /// <param name="context">The <see cref="DecoderContext"/> object which provides accessibility to tools for decoding the byte stream.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(this._choice_2){
                case 0:
                {
                    IePrimaryCPICH_Info __OptionalfddprimaryCPICH_Info = new IePrimaryCPICH_Info();
                    __OptionalfddprimaryCPICH_Info.Decode(frame, cursor, context);
                    this.OptionalfddprimaryCPICH_Info = __OptionalfddprimaryCPICH_Info;
                    break;
                }
                case 1:
                {
                    IeCellAndChannelIdentity __OptionaltddcellAndChannelIdentity = new IeCellAndChannelIdentity();
                    __OptionaltddcellAndChannelIdentity.Decode(frame, cursor, context);
                    this.OptionaltddcellAndChannelIdentity = __OptionaltddcellAndChannelIdentity;
                    break;
                }
            }
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)){
                IeFrequencyInfo __OptionalfrequencyInfo = new IeFrequencyInfo();
                __OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = __OptionalfrequencyInfo;
            }
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)){
                IeUE_Positioning_IPDL_Parameters_r4 __Optionalue_positioning_IPDL_Paremeters = new IeUE_Positioning_IPDL_Parameters_r4();
                __Optionalue_positioning_IPDL_Paremeters.Decode(frame, cursor, context);
                this.Optionalue_positioning_IPDL_Paremeters = __Optionalue_positioning_IPDL_Paremeters;
            }
            IeSFN_SFN_RelTimeDifference1 __sfn_SFN_RelTimeDifference = new IeSFN_SFN_RelTimeDifference1();
            __sfn_SFN_RelTimeDifference.Decode(frame, cursor, context);
            this.sfn_SFN_RelTimeDifference = __sfn_SFN_RelTimeDifference;
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)){
                SFN_Offset_Validity __Optionalsfn_Offset_Validity;
                __Optionalsfn_Offset_Validity = (SFN_Offset_Validity)(0);
                this.Optionalsfn_Offset_Validity = __Optionalsfn_Offset_Validity;
            }
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)){
                SFN_SFN_Drift __Optionalsfn_SFN_Drift;
                __Optionalsfn_SFN_Drift = (SFN_SFN_Drift)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.Optionalsfn_SFN_Drift = __Optionalsfn_SFN_Drift;
            }
            OTDOA_SearchWindowSize __searchWindowSize;
            __searchWindowSize = (OTDOA_SearchWindowSize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.searchWindowSize = __searchWindowSize;
            this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(this._choice_4){
                case 0:
                {
                    TagueBased __OptionalueBased = new TagueBased();
                    __OptionalueBased.Decode(frame, cursor, context);
                    this.OptionalueBased = __OptionalueBased;
                    break;
                }
                case 1:
                {
                    TagueAssisted __OptionalueAssisted = new TagueAssisted();
                    __OptionalueAssisted.Decode(frame, cursor, context);
                    this.OptionalueAssisted = __OptionalueAssisted;
                    break;
                }
            }
        }
    }
}
