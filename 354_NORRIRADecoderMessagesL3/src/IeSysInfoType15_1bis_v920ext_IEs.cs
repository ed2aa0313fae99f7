using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType15_1bis_v920ext_IEs
    {
        public IeUE_Positioning_DGANSSCorrections_v920ext ue_positioning_GANSS_DGANSS_Corrections { get; internal set;}



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ue_positioning_GANSS_DGANSS_Corrections
            {
                var  customType = new IeUE_Positioning_DGANSSCorrections_v920ext();
                customType.Decode(frame, cursor, context);

                this.ue_positioning_GANSS_DGANSS_Corrections = customType;
            }

        }
    }

    #endregion
}
