using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHCS_CellReselectInformation_RSCP
    {
        public IePenaltyTime_RSCP penaltyTime
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IePenaltyTime_RSCP temppenaltyTime = new IePenaltyTime_RSCP();
            temppenaltyTime.Decode(frame, cursor, context);
            penaltyTime = temppenaltyTime;
        }
    }
}
