using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSchedulingInformationSIBSb
    {
        public IeSIBSb_TypeAndTag sibSb_Type { get; internal set; }
        public IeSchedulingInformation scheduling { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var sibSb_Type = new IeSIBSb_TypeAndTag();
            sibSb_Type.Decode(frame, cursor, context);
            this.sibSb_Type = sibSb_Type;
            var scheduling = new IeSchedulingInformation();
            scheduling.Decode(frame, cursor, context);
            this.scheduling = scheduling;
        }
    }
}
