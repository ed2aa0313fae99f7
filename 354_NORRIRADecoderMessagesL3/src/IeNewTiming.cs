using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewTiming
    {
        public EnablingDelay enablingDelay { get; internal set; }
        public IeUE_DTX_DRX_Offset ue_dtx_drx_Offset { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int _enablingDelay = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.enablingDelay = (EnablingDelay)_enablingDelay;
            IeUE_DTX_DRX_Offset _ue_dtx_drx_Offset = new IeUE_DTX_DRX_Offset();
            _ue_dtx_drx_Offset.Decode(frame, cursor, context);
            this.ue_dtx_drx_Offset = _ue_dtx_drx_Offset;
        }
    }
}
