using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class  IeExtSIBTypeInfoSchedulingInfo2 
    {
        public IeSIB_TypeExt2 extensionSIB_Type2 { get; internal set; }

        public IeSchedulingInformation schedulingInfo { get; internal set; }

        public IeValueTagInfo valueTagInfo { get; internal set; }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSIB_TypeExt2 _extensionSIB_Type2 = new IeSIB_TypeExt2();
            _extensionSIB_Type2.Decode(frame, cursor, context);
            extensionSIB_Type2 = _extensionSIB_Type2;
            IeSchedulingInformation _schedulingInfo = new IeSchedulingInformation();
            _schedulingInfo.Decode(frame, cursor, context);
            schedulingInfo = _schedulingInfo;
            IeValueTagInfo _valueTagInfo = new IeValueTagInfo();
            _valueTagInfo.Decode(frame, cursor, context);
            valueTagInfo = _valueTagInfo;
        }
    }
}
