using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExtGANSS_SchedulingInfo
    {
        public IeSIB_TypeExtGANSS extensionGANSS_SIBType { get; internal set; }

        public IeSchedulingInformation schedulingInfo { get; internal set; }

        public IeValueTagInfo valueTagInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {{ // Variable decoding - IeSIB_TypeExtGANSS : IeSIB_TypeExtGANSS extensionGANSS_SIBType
                var extensionGANSS_SIBTypeValue = new IeSIB_TypeExtGANSS();
                extensionGANSS_SIBTypeValue.Decode(frame, cursor, context);
                extensionGANSS_SIBType = extensionGANSS_SIBTypeValue;
            }} // End variable decoding - IeSIB_TypeExtGANSS : IeSIB_TypeExtGANSS extensionGANSS_SIBType
            {{ // Variable decoding - IeSchedulingInformation : IeSchedulingInformation schedulingInfo
                var schedulingInfoValue = new IeSchedulingInformation();
                schedulingInfoValue.Decode(frame, cursor, context);
                schedulingInfo = schedulingInfoValue;
            }} // End variable decoding - IeSchedulingInformation : IeSchedulingInformation schedulingInfo
            {{ // Variable decoding - IeValueTagInfo : IeValueTagInfo valueTagInfo
                var valueTagInfoValue = new IeValueTagInfo();
                valueTagInfoValue.Decode(frame, cursor, context);
                valueTagInfo = valueTagInfoValue;
            }} // End variable decoding - IeValueTagInfo : IeValueTagInfo valueTagInfo
        }
    }
}
