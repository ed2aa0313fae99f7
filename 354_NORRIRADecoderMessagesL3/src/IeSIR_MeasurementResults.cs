using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSIR_MeasurementResults
    {
        public IeTFCS_IdentityPlain tfcs_ID { get; internal set; }
        public IeSIR_TimeslotList sir_TimeslotList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTFCS_IdentityPlain ieTFCS_IdentityPlain = new IeTFCS_IdentityPlain();
            ieTFCS_IdentityPlain.Decode(frame, cursor, context);
            this.tfcs_ID = ieTFCS_IdentityPlain;
            IeSIR_TimeslotList ieSIR_TimeslotList = new IeSIR_TimeslotList();
            ieSIR_TimeslotList.Decode(frame, cursor, context);
            this.sir_TimeslotList = ieSIR_TimeslotList;
        }
    }
}
