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

    // ***************************************** Class IeUE_RadioAccessCapabBandFDD_ext
    /// <summary>
    ///Contains the capabilities of the UE for the indicated radio access technology band FDD
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD_ext
    {

        public RadioFrequencyBandFDD radioFrequencyBandFDD { get; internal set; }
        /// <summary>
        ///Indicates the radio frequency band that the following fields relate to
        /// </summary>
        #region EMP Property Section
        #endregion
        public IeCompressedModeMeasCapabFDDList_ext compressedModeMeasCapabFDDList_ext { get; internal set; }
        /// <summary>
        ///EUTRA or UTRA in FDD
        /// </summary>
        #region EMP Property Section
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            int radioFrequencyBandFDDTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            radioFrequencyBandFDD = (RadioFrequencyBandFDD)radioFrequencyBandFDDTemp;
            IeCompressedModeMeasCapabFDDList_ext compressedModeMeasCapabFDDList_extTemp = new IeCompressedModeMeasCapabFDDList_ext();
            compressedModeMeasCapabFDDList_extTemp.Decode(frame, cursor, context);
            compressedModeMeasCapabFDDList_ext = compressedModeMeasCapabFDDList_extTemp;

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
