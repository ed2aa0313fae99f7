using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_DGANSSCorrections_v920ext
    {
        #region Properties

        public IeDGANSSInfoList_v920ext dganssInfoList { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmpdganssInfoList = new IeDGANSSInfoList_v920ext();
            tmpdganssInfoList.Decode(frame, cursor, context);
            dganssInfoList = tmpdganssInfoList;
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
