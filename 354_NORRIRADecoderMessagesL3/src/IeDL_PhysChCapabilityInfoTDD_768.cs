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
    public class IeDL_PhysChCapabilityInfoTDD_768
    {
        public IeMaxTS_PerFrame maxTS_PerFrame { get; internal set; }
        public IeMaxPhysChPerFrame_768 maxPhysChPerFrame { get; internal set; }
        public MinimumSF_DL_768 minimumSF { get; internal set; }
        public byte supportOfPDSCH { get; internal set; }
        public IeMaxPhysChPerTS_768 maxPhysChPerTS { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMaxTS_PerFrame _maxTS_PerFrame = new IeMaxTS_PerFrame();
            _maxTS_PerFrame.Decode(frame, cursor, context);
            this.maxTS_PerFrame = _maxTS_PerFrame;
            IeMaxPhysChPerFrame_768 _maxPhysChPerFrame = new IeMaxPhysChPerFrame_768();
            _maxPhysChPerFrame.Decode(frame, cursor, context);
            this.maxPhysChPerFrame = _maxPhysChPerFrame;
            int _minimumSF = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.minimumSF = (MinimumSF_DL_768)_minimumSF;
            this.supportOfPDSCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeMaxPhysChPerTS_768 _maxPhysChPerTS = new IeMaxPhysChPerTS_768();
            _maxPhysChPerTS.Decode(frame, cursor, context);
            this.maxPhysChPerTS = _maxPhysChPerTS;
        }
    }
}
