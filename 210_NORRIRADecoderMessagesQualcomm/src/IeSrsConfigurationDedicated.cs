using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This class represents a SRS Configuration Dedicated information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [System.Serializable]
    public class IeSrsConfigurationDedicated
    {
        private EnabledBit m_srsEnable;
        /// <summary>
        /// Gets and sets the SrsEnable field.
        /// </summary>
        public EnabledBit SrsEnable
        {
            get
            {
                return this.m_srsEnable;
            }
            internal set
            {
                this.m_srsEnable = value;
            }
        }
        
        
        private Nullable<byte> m_optionalSrsBandwidth;
        /// <summary>
        /// Gets and sets the OptionalSrsBandwidth field.
        /// </summary>
        public Nullable<byte> OptionalSrsBandwidth
        {
            get
            {
                return this.m_optionalSrsBandwidth;
            }
            internal set
            {
                this.m_optionalSrsBandwidth = value;
            }
        }
        
        
        private Nullable<byte> m_optionalSrsHoppingBandwidth;
        /// <summary>
        /// Gets and sets the OptionalSrsHoppingBandwidth field.
        /// </summary>
        public Nullable<byte> OptionalSrsHoppingBandwidth
        {
            get
            {
                return this.m_optionalSrsHoppingBandwidth;
            }
            internal set
            {
                this.m_optionalSrsHoppingBandwidth = value;
            }
        }
        
        
        private Nullable<byte> m_optionalFrequencyDomainPosition;
        /// <summary>
        /// Gets and sets the OptionalFrequencyDomainPosition field.
        /// </summary>
        public Nullable<byte> OptionalFrequencyDomainPosition
        {
            get
            {
                return this.m_optionalFrequencyDomainPosition;
            }
            internal set
            {
                this.m_optionalFrequencyDomainPosition = value;
            }
        }
        
        
        private Nullable<LteUplinkDedicatedSrsConfigurationDurationBit> m_optionalDuration;
        /// <summary>
        /// Gets and sets the OptionalDuration field.
        /// </summary>
        public Nullable<LteUplinkDedicatedSrsConfigurationDurationBit> OptionalDuration
        {
            get
            {
                return this.m_optionalDuration;
            }
            internal set
            {
                this.m_optionalDuration = value;
            }
        }
        
        
        private Nullable<ushort> m_optionalSrsConfigIndex;
        /// <summary>
        /// Gets and sets the OptionalSrsConfigIndex field.
        /// </summary>
        public Nullable<ushort> OptionalSrsConfigIndex
        {
            get
            {
                return this.m_optionalSrsConfigIndex;
            }
            internal set
            {
                this.m_optionalSrsConfigIndex = value;
            }
        }
        
        
        private Nullable<byte> m_optionalTxCombination;
        /// <summary>
        /// Gets and sets the OptionalTxCombination field.
        /// </summary>
        public Nullable<byte> OptionalTxCombination
        {
            get
            {
                return this.m_optionalTxCombination;
            }
            internal set
            {
                this.m_optionalTxCombination = value;
            }
        }
        
        
        private Nullable<byte> m_optionalCyclicShift;
        /// <summary>
        /// Gets and sets the OptionalCyclicShift field.
        /// </summary>
        public Nullable<byte> OptionalCyclicShift
        {
            get
            {
                return this.m_optionalCyclicShift;
            }
            internal set
            {
                this.m_optionalCyclicShift = value;
            }
        }
        
        
        /// <summary>
        /// Decodes an IeSrsConfigurationDedicated from the provided reader.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SrsEnable = ((EnabledBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((SrsEnable == EnabledBit.Enabled))
            {
                OptionalSrsBandwidth = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                OptionalSrsHoppingBandwidth = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                OptionalFrequencyDomainPosition = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                OptionalDuration = ((LteUplinkDedicatedSrsConfigurationDurationBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                OptionalSrsConfigIndex = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
                OptionalTxCombination = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                OptionalCyclicShift = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
            else
            {
                cursor.Move(24);
            }
        }
    }
}
