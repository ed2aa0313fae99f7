using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType13_v3a0ext_IEs
    {
        public IeUE_IdleTimersAndConstants_v3a0ext ue_IdleTimersAndConstants_v3a0ext { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __ue_IdleTimersAndConstants_v3a0ext = new IeUE_IdleTimersAndConstants_v3a0ext();
            __ue_IdleTimersAndConstants_v3a0ext.Decode(frame, cursor, context);
            ue_IdleTimersAndConstants_v3a0ext = __ue_IdleTimersAndConstants_v3a0ext;
        }

    }
}
