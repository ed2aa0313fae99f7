namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeRL_AdditionInformation_r10 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_AdditionInformation_r10
    {
        /// <summary>
        /// Bitmap of optional flags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: primaryCPICH_Info 
        /// </summary>
        public IePrimaryCPICH_Info primaryCPICH_Info
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: cell_Id 
        /// </summary>
        public IeCellIdentity Optionalcell_Id
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Choice : dl-DPCH-InfoPerRL-PerPreCfg 
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: dl_DPCH_InfoPerRL 
        /// </summary>
        public IeDL_DPCH_InfoPerRL_r5 Optionaldl_DPCH_InfoPerRL
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: dl_FDPCH_InfoPerRL 
        /// </summary>
        public IeDL_FDPCH_InfoPerRL_r7 Optionaldl_FDPCH_InfoPerRL
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: e_HICH_Information 
        /// </summary>
        public IeE_HICH_Information Optionale_HICH_Information
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: e_RGCH_Information 
        /// </summary>
        public IeE_RGCH_Information Optionale_RGCH_Information
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: targetCellPreconfigInfo 
        /// </summary>
        public IeTargetCellPreconfigInfo_r10 OptionaltargetCellPreconfigInfo
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding BitmapOfOptionalFlags
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            
            // Decode primaryCPICH_Info
            IePrimaryCPICH_Info primaryCPICH_InfoDecoded = new IePrimaryCPICH_Info();
            primaryCPICH_InfoDecoded.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_InfoDecoded;
            // Decode cell_Id if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellIdentity Optionalcell_IdDecoded = new IeCellIdentity();
                Optionalcell_IdDecoded.Decode(frame, cursor, context);
                this.Optionalcell_Id = Optionalcell_IdDecoded;
            }
            // Fetching choice
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
            {
                case 0:
                    IeDL_DPCH_InfoPerRL_r5 Optionaldl_DPCH_InfoPerRLDecoded = new IeDL_DPCH_InfoPerRL_r5();
                    Optionaldl_DPCH_InfoPerRLDecoded.Decode(frame, cursor, context);
                    this.Optionaldl_DPCH_InfoPerRL = Optionaldl_DPCH_InfoPerRLDecoded;
                    break;
                case 1:
                    IeDL_FDPCH_InfoPerRL_r7 Optionaldl_FDPCH_InfoPerRLDecoded = new IeDL_FDPCH_InfoPerRL_r7();
                    Optionaldl_FDPCH_InfoPerRLDecoded.Decode(frame, cursor, context);
                    this.Optionaldl_FDPCH_InfoPerRL = Optionaldl_FDPCH_InfoPerRLDecoded;
                    break;
                default:
                    break;
            }
            // Decode e_HICH_Information if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_HICH_Information Optionale_HICH_InformationDecoded = new IeE_HICH_Information();
                Optionale_HICH_InformationDecoded.Decode(frame, cursor, context);
                this.Optionale_HICH_Information = Optionale_HICH_InformationDecoded;
            }
            // Decode e_RGCH_Information if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeE_RGCH_Information Optionale_RGCH_InformationDecoded = new IeE_RGCH_Information();
                Optionale_RGCH_InformationDecoded.Decode(frame, cursor, context);
                this.Optionale_RGCH_Information = Optionale_RGCH_InformationDecoded;
            }
            // Decode targetCellPreconfigInfo if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeTargetCellPreconfigInfo_r10 OptionaltargetCellPreconfigInfoDecoded = new IeTargetCellPreconfigInfo_r10();
                OptionaltargetCellPreconfigInfoDecoded.Decode(frame, cursor, context);
                this.OptionaltargetCellPreconfigInfo = OptionaltargetCellPreconfigInfoDecoded;
            }
        }
    }
}
