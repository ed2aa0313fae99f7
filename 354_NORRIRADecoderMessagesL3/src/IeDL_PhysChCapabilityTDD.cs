namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    //--
    //-- Title : Named Information Element DL-PhysChCapabilityTDD
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDL_PhysChCapabilityTDD
    {
        public IeMaxTS_PerFrame maxTS_PerFrame {get; internal set;}
        public IeMaxPhysChPerFrame maxPhysChPerFrame {get; internal set;}
        public MinimumSF_DL minimumSF {get; internal set;}
        public byte supportOfPDSCH {get; internal set;}
        public IeMaxPhysChPerTS maxPhysChPerTS {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMaxTS_PerFrame ie_maxTS_PerFrame = new IeMaxTS_PerFrame();
            ie_maxTS_PerFrame.Decode(frame, cursor, context);
            maxTS_PerFrame = ie_maxTS_PerFrame;
            IeMaxPhysChPerFrame ie_maxPhysChPerFrame = new IeMaxPhysChPerFrame();
            ie_maxPhysChPerFrame.Decode(frame, cursor, context);
            maxPhysChPerFrame = ie_maxPhysChPerFrame;
            int set_minimumSF = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            minimumSF = (MinimumSF_DL)set_minimumSF;
            supportOfPDSCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeMaxPhysChPerTS ie_maxPhysChPerTS = new IeMaxPhysChPerTS();
            ie_maxPhysChPerTS.Decode(frame, cursor, context);
            maxPhysChPerTS = ie_maxPhysChPerTS;
        }
    } // End of class IeDL_PhysChCapabilityTDD

} // End of namespace NORRIRA.Decoder.Messages.L3
