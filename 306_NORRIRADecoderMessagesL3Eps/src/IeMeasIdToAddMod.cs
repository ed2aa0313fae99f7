using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasIdToAddMod
    {
        IeMeasId _measId;
        public IeMeasId measId
        {
            get { return _measId; }
            internal set { _measId = value; }
        }
        IeMeasObjectId _measObjectId;
        public IeMeasObjectId measObjectId
        {
            get { return _measObjectId; }
            internal set { _measObjectId = value; }
        }
        IeReportConfigId _reportConfigId;
        public IeReportConfigId reportConfigId
        {
            get { return _reportConfigId; }
            internal set { _reportConfigId = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMeasId measId = new IeMeasId();
            measId.Decode(frame, cursor, context);
            this.measId = measId;
            IeMeasObjectId measObjectId = new IeMeasObjectId();
            measObjectId.Decode(frame, cursor, context);
            this.measObjectId = measObjectId;
            IeReportConfigId reportConfigId = new IeReportConfigId();
            reportConfigId.Decode(frame, cursor, context);
            this.reportConfigId = reportConfigId;
        }
    }
}
