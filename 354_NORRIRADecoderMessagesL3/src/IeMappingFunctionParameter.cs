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

    // ***************************************** Class IeMappingFunctionParameter
    /// <summary>
    ///Mapping function parameters used to calculate severity value
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMappingFunctionParameter
    {
        /// <summary>
        ///Present if bit 0 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP IE Variables
        #endregion
        /// <summary>
        ///Present if bit 1 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP IE Variables
        #endregion
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public MappingFunctionType functionType { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        public IeMapParameter OptionalmapParameter1 { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        public IeMapParameter mapParameter2 { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        public IeUpperLimit OptionalupperLimit { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsTemp;

            int functionTypeTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            functionType = (MappingFunctionType)functionTypeTemp;
            IeMapParameter OptionalmapParameter1Temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalmapParameter1Temp = new IeMapParameter();
                OptionalmapParameter1Temp.Decode(frame, cursor, context);
                OptionalmapParameter1 = OptionalmapParameter1Temp;
            }

            IeMapParameter mapParameter2Temp = new IeMapParameter();
            mapParameter2Temp.Decode(frame, cursor, context);
            mapParameter2 = mapParameter2Temp;
            IeUpperLimit OptionalupperLimitTemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalupperLimitTemp = new IeUpperLimit();
                OptionalupperLimitTemp.Decode(frame, cursor, context);
                OptionalupperLimit = OptionalupperLimitTemp;
            }

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
