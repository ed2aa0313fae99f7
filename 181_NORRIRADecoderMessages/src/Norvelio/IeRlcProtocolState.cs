#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.Security.Permissions;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// RLC Protocol state
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRlcProtocolState
    {
        
        private byte entryMode;
        
        private byte moduleState;
        
        private ushort radioBearerId;
        
        /// <summary>
        /// SRB RLC 初始化或者reset
        /// 1 = (AM=1 | Mutil_RLC=0) bit = 00 值0
        /// 2 = (AM=0 | Mutil_RLC=0) bit = 01 值1
        /// 3 = (AM=1 | Mutil_RLC=1) bit =10 值2
        /// 1=AM，0=UM
        /// 1 = RLC_ResetInit by RRC
        /// 区分实体
        /// </summary>
        public byte EntryMode
        {
            get
            {
                return entryMode;
            }
            internal set
            {
                entryMode = value;
            }
        }
        
        /// <summary>
        /// RLC ModuleState
        /// 00===IDLE    
        /// 01===DATA_TRASNFER_READY
        /// 10====SUSPENDED
        /// </summary>
        public byte ModuleState
        {
            get
            {
                return moduleState;
            }
            internal set
            {
                moduleState = value;
            }
        }
        
        /// <summary>
        /// SRB1/SRB2时为0, RB时为 0000 - 2fff
        /// </summary>
        public ushort RadioBearerId
        {
            get
            {
                return radioBearerId;
            }
            internal set
            {
                radioBearerId = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.EntryMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ModuleState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RadioBearerId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        
        public IeRlcProtocolState()
        {

        }
    }
}
