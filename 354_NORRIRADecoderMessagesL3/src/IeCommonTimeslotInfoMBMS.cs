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

    // ***************************************** Class IeCommonTimeslotInfoMBMS
    /// <summary>
    ///Information elements defining the format of the transport channels of the TrCH for MBMS
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonTimeslotInfoMBMS
    {
        /// <summary>
        ///Present if bit 0 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Comment Section
        #endregion
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public SecondInterleavingMode secondInterleavingMode { get; internal set; }
         
        public System.Nullable<TFCI_Coding> Optionaltfci_Coding { get; internal set; }
         
        public PuncturingLimit puncturingLimit { get; internal set; }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsTemp;

            int secondInterleavingModeTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            secondInterleavingMode = (SecondInterleavingMode)secondInterleavingModeTemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int Optionaltfci_CodingTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Optionaltfci_Coding = (TFCI_Coding)Optionaltfci_CodingTemp;
            }

            int puncturingLimitTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            puncturingLimit = (PuncturingLimit)puncturingLimitTemp;
        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
