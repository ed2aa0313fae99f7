using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeSysInfoType1-v860ext-IEs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType1_v860ext_IEs
    {
        public IeUE_ConnTimersAndConstants_v860ext ue_ConnTimersAndConstants
        {
            get;
            internal set;
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            IeUE_ConnTimersAndConstants_v860ext _local0 = new IeUE_ConnTimersAndConstants_v860ext();
            _local0.Decode(frame, cursor, context);
            ue_ConnTimersAndConstants = _local0;
        }
    }
    #endregion IeSysInfoType1-v860ext-IEs
}
