using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeUL_DPCH_Info_r7
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_DPCH_Info_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeUL_DPCH_PowerControlInfo_r7 Optionalul_DPCH_PowerControlInfo { get;  internal set; }
        public byte _choice_2 { get;  internal set; }
        public Tagfdd Optionalfdd { get;  internal set; }
        public Tagtdd Optionaltdd { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap ul_DPCH_Info_r7BitmapOfOptionalFlagsIe = new IeAsn1OptionalBitmap();
            ul_DPCH_Info_r7BitmapOfOptionalFlagsIe.Decode(frame, cursor,context,1);
            BitmapOfOptionalFlags = ul_DPCH_Info_r7BitmapOfOptionalFlagsIe;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{

	            // IeUL_DPCH_PowerControlInfo_r7
	            IeUL_DPCH_PowerControlInfo_r7 ul_DPCH_Info_r7Optionalul_DPCH_PowerControlInfoIe = new IeUL_DPCH_PowerControlInfo_r7();
	            ul_DPCH_Info_r7Optionalul_DPCH_PowerControlInfoIe.Decode(frame,cursor,context);
	            Optionalul_DPCH_PowerControlInfo = ul_DPCH_Info_r7Optionalul_DPCH_PowerControlInfoIe;
			}

			_choice_2 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);

            switch(_choice_2)
            {
                case 0:{
	            Tagfdd ul_DPCH_Info_r7Optionalfdd = new Tagfdd();
	            ul_DPCH_Info_r7Optionalfdd.Decode(frame,cursor,context);
	            Optionalfdd = ul_DPCH_Info_r7Optionalfdd;
				return;
            }
                case 1:{
	            Tagtdd ul_DPCH_Info_r7Optionaltdd = new Tagtdd();
	            ul_DPCH_Info_r7Optionaltdd.Decode(frame,cursor,context);
	            Optionaltdd = ul_DPCH_Info_r7Optionaltdd;
				return;
            }
            }
        }
#endregion

        #region /* TAG - fdd - SEQUENCE */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		    [Serializable]
        public class Tagfdd
        {
        
            public ScramblingCodeType scramblingCodeType { get;  internal set; }
            public IeUL_ScramblingCode scramblingCode { get;  internal set; }
            public byte _choice_4 { get;  internal set; }
            public Tagpresent Optionalpresent { get;  internal set; }
            public TagnotPresent OptionalnotPresent { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
            // ENUM: scramblingCodeType
            int scramblingCodeTypeIe =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
            this.scramblingCodeType = (ScramblingCodeType)scramblingCodeTypeIe;

            // IeUL_ScramblingCode
            IeUL_ScramblingCode fddScramblingCodeIe = new IeUL_ScramblingCode();
            fddScramblingCodeIe.Decode(frame,cursor,context);
            scramblingCode = fddScramblingCodeIe;

			_choice_4 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);

            switch(_choice_4)
            {
                case 0:{
	            Tagpresent fddOptionalpresent = new Tagpresent();
	            fddOptionalpresent.Decode(frame,cursor,context);
	            Optionalpresent = fddOptionalpresent;
				return;
            }
                case 1:{
	            TagnotPresent fddOptionalnotPresent = new TagnotPresent();
	            fddOptionalnotPresent.Decode(frame,cursor,context);
	            OptionalnotPresent = fddOptionalnotPresent;
				return;
            }
            }
        }
        #endregion

        #region /* TAG - present - SEQUENCE */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
          public class Tagpresent
          {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagspresent { get;  internal set; }
            public IeNumberOfDPDCH OptionalnumberOfDPDCH { get;  internal set; }
            public SpreadingFactor spreadingFactor { get;  internal set; }
            public byte tfci_Existence { get;  internal set; }
            public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits { get;  internal set; }
                        public NumberOfTPC_Bits? OptionalnumberOfTPC_Bits { get;  internal set; }
            public PuncturingLimit puncturingLimit { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap presentBitmapOfOptionalFlagspresentIe = new IeAsn1OptionalBitmap();
            presentBitmapOfOptionalFlagspresentIe.Decode(frame, cursor,context,3);
            BitmapOfOptionalFlagspresent = presentBitmapOfOptionalFlagspresentIe;
			if(this.BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(0))
			{

	            // IeNumberOfDPDCH
	            IeNumberOfDPDCH presentOptionalnumberOfDPDCHIe = new IeNumberOfDPDCH();
	            presentOptionalnumberOfDPDCHIe.Decode(frame,cursor,context);
	            OptionalnumberOfDPDCH = presentOptionalnumberOfDPDCHIe;
			}

            // ENUM: spreadingFactor
            int spreadingFactorIe =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
            this.spreadingFactor = (SpreadingFactor)spreadingFactorIe;

            // 1 BIT: tfci_Existence
			tfci_Existence =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
			if(this.BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(1))
			{

	            // IeNumberOfFBI_Bits
	            IeNumberOfFBI_Bits presentOptionalnumberOfFBI_BitsIe = new IeNumberOfFBI_Bits();
	            presentOptionalnumberOfFBI_BitsIe.Decode(frame,cursor,context);
	            OptionalnumberOfFBI_Bits = presentOptionalnumberOfFBI_BitsIe;
			}
			if(this.BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(2))
			{

	            // ENUM
	            int presentOptionalnumberOfTPC_BitsIe=0;
                OptionalnumberOfTPC_Bits = (NumberOfTPC_Bits)presentOptionalnumberOfTPC_BitsIe;
			}

            // ENUM: puncturingLimit
            int presentpuncturingLimitIe =(int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4);
            this.puncturingLimit = (PuncturingLimit)presentpuncturingLimitIe;
        }
         #endregion
          }
        #endregion
        #region /* TAG - notPresent - SEQUENCE */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
          public class TagnotPresent
          {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnotPresent { get;  internal set; }
            public byte tfci_Existence { get;  internal set; }
            public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits { get;  internal set; }
                        public NumberOfTPC_Bits? OptionalnumberOfTPC_Bits { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap notPresentBitmapOfOptionalFlagsnotPresentIe = new IeAsn1OptionalBitmap();
            notPresentBitmapOfOptionalFlagsnotPresentIe.Decode(frame, cursor,context,2);
            BitmapOfOptionalFlagsnotPresent = notPresentBitmapOfOptionalFlagsnotPresentIe;

            // 1 BIT: tfci_Existence
			tfci_Existence =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
			if(this.BitmapOfOptionalFlagsnotPresent.BitFlagIsValidAndEnabled(0))
			{

	            // IeNumberOfFBI_Bits
	            IeNumberOfFBI_Bits notPresentOptionalnumberOfFBI_BitsIe = new IeNumberOfFBI_Bits();
	            notPresentOptionalnumberOfFBI_BitsIe.Decode(frame,cursor,context);
	            OptionalnumberOfFBI_Bits = notPresentOptionalnumberOfFBI_BitsIe;
			}
			if(this.BitmapOfOptionalFlagsnotPresent.BitFlagIsValidAndEnabled(1))
			{

	            // ENUM
	            int notPresentOptionalnumberOfTPC_BitsIe=0;
                OptionalnumberOfTPC_Bits = (NumberOfTPC_Bits)notPresentOptionalnumberOfTPC_BitsIe;
			}
        }
         #endregion
          }
        #endregion
    }
        #endregion
        #region /* TAG - tdd - SEQUENCE */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		    [Serializable]
        public class Tagtdd
        {
        
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get;  internal set; }
            public IeUL_TimingAdvanceControl_r7 Optionalul_TimingAdvance { get;  internal set; }
            public IeUL_CCTrCHList_r7 Optionalul_CCTrCHList { get;  internal set; }
            public IeUL_CCTrCHListToRemove Optionalul_CCTrCHListToRemove { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap tddBitmapOfOptionalFlagstddIe = new IeAsn1OptionalBitmap();
            tddBitmapOfOptionalFlagstddIe.Decode(frame, cursor,context,3);
            BitmapOfOptionalFlagstdd = tddBitmapOfOptionalFlagstddIe;
			if(this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
			{

	            // IeUL_TimingAdvanceControl_r7
	            IeUL_TimingAdvanceControl_r7 tddOptionalul_TimingAdvanceIe = new IeUL_TimingAdvanceControl_r7();
	            tddOptionalul_TimingAdvanceIe.Decode(frame,cursor,context);
	            Optionalul_TimingAdvance = tddOptionalul_TimingAdvanceIe;
			}
			if(this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
			{

	            // IeUL_CCTrCHList_r7
	            IeUL_CCTrCHList_r7 tddOptionalul_CCTrCHListIe = new IeUL_CCTrCHList_r7();
	            tddOptionalul_CCTrCHListIe.Decode(frame,cursor,context);
	            Optionalul_CCTrCHList = tddOptionalul_CCTrCHListIe;
			}
			if(this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2))
			{

	            // IeUL_CCTrCHListToRemove
	            IeUL_CCTrCHListToRemove tddOptionalul_CCTrCHListToRemoveIe = new IeUL_CCTrCHListToRemove();
	            tddOptionalul_CCTrCHListToRemoveIe.Decode(frame,cursor,context);
	            Optionalul_CCTrCHListToRemove = tddOptionalul_CCTrCHListToRemoveIe;
			}
        }
        #endregion

    }
        #endregion

}
}
