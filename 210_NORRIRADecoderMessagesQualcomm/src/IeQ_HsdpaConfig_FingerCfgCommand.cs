using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Runtime;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HsdpaConfig_FingerCfgCommand
    {
        private byte m_commandSent_CFN;

        private byte m_commandSentTick;

        public byte CommandSent_CFN
        {
            get
            {
                return this.m_commandSent_CFN;
            }
            internal set
            {
                this.m_commandSent_CFN = value;
            }
        }

        public byte CommandSentTick
        {
            get
            {
                return this.m_commandSentTick;
            }
            internal set
            {
                this.m_commandSentTick = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CommandSent_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CommandSentTick = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
