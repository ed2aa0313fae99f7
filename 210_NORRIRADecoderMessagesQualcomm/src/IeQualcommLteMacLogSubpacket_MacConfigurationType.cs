using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_MacConfigurationType
    {
        ///<summary>Configuration Type</summary>
        private byte m_configurationType;///<summary>Configuration Type</summary>
        public byte ConfigurationType
        {
            get
            {
                return this.m_configurationType;
            }
            internal set
            {
                this.m_configurationType = value;
            }
        }

        ///<summary>Configuration Bitmask</summary>
        private byte m_configurationBitmask;///<summary>Configuration Bitmask</summary>
        public byte ConfigurationBitmask
        {
            get
            {
                return this.m_configurationBitmask;
            }
            internal set
            {
                this.m_configurationBitmask=value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ConfigurationType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ConfigurationBitmask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
