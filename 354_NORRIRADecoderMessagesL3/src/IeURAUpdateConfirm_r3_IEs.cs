namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    /// <summary> IE URAUpdateConfirm_r3_IEs &lt;br&gt; 3GPP TS 25.331 11.16.0  10.2.54 </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IeURAUpdateConfirm_r3_IEs 
    {
        /// <summary> IE OptionalBitmap </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { 
            get;
            internal set;
        }

        /// <summary> IE rrc_TransactionIdentifier</summary>
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { 
            get;
            internal set;
        }

        /// <summary> IE integrityProtectionModeInfo &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(0) == true</summary>
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { 
            get;
            internal set;
        }

        /// <summary> IE cipheringModeInfo &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(1) == true</summary>
        public IeCipheringModeInfo OptionalcipheringModeInfo { 
            get;
            internal set;
        }

        /// <summary> IE new_U_RNTI &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(2) == true</summary>
        public IeU_RNTI Optionalnew_U_RNTI { 
            get;
            internal set;
        }

        /// <summary> IE new_C_RNTI &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(3) == true</summary>
        public IeC_RNTI Optionalnew_C_RNTI { 
            get;
            internal set;
        }

        /// <summary> IE rrc_StateIndicator</summary>
        public RRC_StateIndicator rrc_StateIndicator { 
            get;
            internal set;
        }

        /// <summary> IE utran_DRX_CycleLengthCoeff &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(4) == true</summary>
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { 
            get;
            internal set;
        }

        /// <summary> IE cn_InformationInfo &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(5) == true</summary>
        public IeCN_InformationInfo Optionalcn_InformationInfo { 
            get;
            internal set;
        }

        /// <summary> IE ura_Identity &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(6) == true</summary>
        public IeURA_Identity Optionalura_Identity { 
            get;
            internal set;
        }

        /// <summary> IE dl_CounterSynchronisationInfo &lt;br&gt; Optional: present if BitmapOfOptionalFlags.IsBitFlagSet(7) == true</summary>
        public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { 
            get;
            internal set;
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ASN.1 optional bitmap is 8 bits long.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 8);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decoding of rrc_TransactionIdentifier field.
            var rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;

            // Decoding of optional element integrityProtectionModeInfo
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                optionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = optionalintegrityProtectionModeInfo;
            }

            // Decoding of optional element cipheringModeInfo
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalcipheringModeInfo = new IeCipheringModeInfo();
                optionalcipheringModeInfo.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = optionalcipheringModeInfo;
            }

            // Decoding of optional element new_U_RNTI
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var optionalnew_U_RNTI = new IeU_RNTI();
                optionalnew_U_RNTI.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = optionalnew_U_RNTI;
            }

            // Decoding of optional element new_C_RNTI
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var optionalnew_C_RNTI = new IeC_RNTI();
                optionalnew_C_RNTI.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = optionalnew_C_RNTI;
            }

            // Decoding of rrc_StateIndicator field.
            var rrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = rrc_StateIndicator;

            // Decoding of optional element utran_DRX_CycleLengthCoeff
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = optionalutran_DRX_CycleLengthCoeff;
            }

            // Decoding of optional element cn_InformationInfo
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var optionalcn_InformationInfo = new IeCN_InformationInfo();
                optionalcn_InformationInfo.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = optionalcn_InformationInfo;
            }

            // Decoding of optional element ura_Identity
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var optionalura_Identity = new IeURA_Identity();
                optionalura_Identity.Decode(frame, cursor, context);
                Optionalura_Identity = optionalura_Identity;
            }

            // Decoding of optional element dl_CounterSynchronisationInfo
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                var optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
                optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = optionaldl_CounterSynchronisationInfo;
            }
        }
    }
}
