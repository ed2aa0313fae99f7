namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_DorbeTraConfiguration
    {
        private Byte srResourcePresent;
        private UInt16 srPeridiocity;
        private UInt16 evtadorTimer;
        private UInt16 spsNumTxRelease;
        private UInt16 retxedEvtadorTimer;
        
        public Byte SrResourcePresent
        {
            get
            {
                return srResourcePresent;
            }
            
            internal set
            {
                srResourcePresent = value;
            }
        }
        
        public UInt16 SrPeridiocity
        {
            get
            {
                return srPeridiocity;
            }
            
            internal set
            {
                srPeridiocity = value;
            }
        }
        
        public UInt16 EvtadorTimer
        {
            get
            {
                return evtadorTimer;
            }
            
            internal set
            {
                evtadorTimer = value;
            }
        }
        
        public UInt16 SpsNumTxRelease
        {
            get
            {
                return spsNumTxRelease;
            }
            
            internal set
            {
                spsNumTxRelease = value;
            }
        }
        
        public UInt16 RetxedEvtadorTimer
        {
            get
            {
                return retxedEvtadorTimer;
            }
            
            internal set
            {
                retxedEvtadorTimer = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SrResourcePresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SrPeridiocity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.EvtadorTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SpsNumTxRelease = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RetxedEvtadorTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
