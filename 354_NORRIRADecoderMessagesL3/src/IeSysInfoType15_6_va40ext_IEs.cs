using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: SysInfoType15-6-va40ext-IEs
    //Description: No description found in spec!!
    //IE name: element 
    //Type: SysInfoType15-6-va40ext-IEs 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType15_6_va40ext_IEs 
    {
        public IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext ue_positioning_GANSS_ReferenceMeasurementInformation {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempue_positioning_GANSS_ReferenceMeasurementInformation = new IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext();
            tempue_positioning_GANSS_ReferenceMeasurementInformation.Decode(frame,cursor, context);
            this.ue_positioning_GANSS_ReferenceMeasurementInformation = tempue_positioning_GANSS_ReferenceMeasurementInformation;


        }

    }



    #endregion

}
