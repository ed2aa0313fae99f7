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

    // ***************************************** Class IeTransportFormatSet_LCR
    /// <summary>
    ///Information elements defining the format of the transport channels of the TrCH
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportFormatSet_LCR
    {

        public System.Byte _choice_2 { get; internal set; }
        public IeDedicatedTransChTFS OptionaldedicatedTransChTFS { get; internal set; }
         
        public IeCommonTransChTFS_LCR OptionalcommonTransChTFS_LCR { get; internal set; }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {

                case 0:
                    IeDedicatedTransChTFS OptionaldedicatedTransChTFSTemp = new IeDedicatedTransChTFS();
                    OptionaldedicatedTransChTFSTemp.Decode(frame, cursor, context);
                    OptionaldedicatedTransChTFS = OptionaldedicatedTransChTFSTemp;
                    break;
                case 1:
                    IeCommonTransChTFS_LCR OptionalcommonTransChTFS_LCRTemp = new IeCommonTransChTFS_LCR();
                    OptionalcommonTransChTFS_LCRTemp.Decode(frame, cursor, context);
                    OptionalcommonTransChTFS_LCR = OptionalcommonTransChTFS_LCRTemp;
                    break;
            }

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
