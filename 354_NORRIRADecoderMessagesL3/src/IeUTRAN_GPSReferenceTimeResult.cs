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

    // ***************************************** Class IeUTRAN_GPSReferenceTimeResult
    /// <summary>
    ///Includes the GPSSystem Frame Number (SFN), GPS Time Of the UTRAN Cell radio frame, and represents timing of one GPS reference timing cell
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRAN_GPSReferenceTimeResult
    {

        public UInt16 ms_part { get; internal set; }
        /// <summary>
        ///The most significant component of the GPS Time Of Cell.Range: 0..16383.The value '16383' indicates that the ms part is unknown
        /// </summary>
        #region EMP IE Variables
        // Unit: milliseconds
#endregion
        public UInt32 ls_part { get; internal set; }
        #region EMP IE Variables
        /// <summary>
        ///The least significant component of the GPS Time Of Cell. Signaled by RRC within the allowed range 0 .. 604800000-1.Unit: micro seconds
        /// </summary>
        #endregion
        #region EMP Property Section

        #endregion
        public System.Byte _choice_2 { get; internal set; }
        /// <summary>
        ///Includes the GPS Time Of values of the UTRAN Cells
        /// </summary>
        #region EMP Property Section

        #endregion
        public IePrimaryCPICH_Info OptionalfddreferenceIdentity { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        public IeCellParametersID OptionaltddreferenceIdentity { get; internal set; }
         
        #region EMP IE Variables
        #endregion
        public UInt16 sfn { get; internal set; }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ms_part = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);

            ls_part = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {

                case 0:
                    IePrimaryCPICH_Info OptionalfddreferenceIdentityTemp = new IePrimaryCPICH_Info();
                    OptionalfddreferenceIdentityTemp.Decode(frame, cursor, context);
                    OptionalfddreferenceIdentity = OptionalfddreferenceIdentityTemp;
                    break;
                case 1:
                    IeCellParametersID OptionaltddreferenceIdentityTemp = new IeCellParametersID();
                    OptionaltddreferenceIdentityTemp.Decode(frame, cursor, context);
                    OptionaltddreferenceIdentity = OptionaltddreferenceIdentityTemp;
                    break;
            }

            sfn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
