using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeSecondaryServingEDCHCell_Info
    /// <summary>
    ///Contains uplink reconfiguration parameters for the secondary serving E-DCH radio link
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSecondaryServingEDCHCell_Info
    {
        /// <summary>
        ///Present if bit 0 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Comment Section
        #endregion
        /// <summary>
        ///Present if bit 1 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Comment Section
        #endregion
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeE_RNTI Optionalprimary_E_RNTI { get; internal set; }
        public IeE_RNTI Optionalsecondary_E_RNTI { get; internal set; }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsTemp;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_RNTI Optionalprimary_E_RNTITemp = new IeE_RNTI();
                Optionalprimary_E_RNTITemp.Decode(frame, cursor, context);
                Optionalprimary_E_RNTI = Optionalprimary_E_RNTITemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_RNTI Optionalsecondary_E_RNTITemp = new IeE_RNTI();
                Optionalsecondary_E_RNTITemp.Decode(frame, cursor, context);
                Optionalsecondary_E_RNTI = Optionalsecondary_E_RNTITemp;
            }

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
