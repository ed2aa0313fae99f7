using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This class represents a UL Configuration information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [System.Serializable]
    public class IeUlConfiguration
    {
        private PresentBit m_ulCellEarfcnPresent;
        /// <summary>
        /// Gets and sets the UlCellEarfcnPresent field.
        /// </summary>
        public PresentBit UlCellEarfcnPresent
        {
            get
            {
                return this.m_ulCellEarfcnPresent;
            }
            internal set
            {
                this.m_ulCellEarfcnPresent = value;
            }
        }
        
        
        private Nullable<ushort> m_optionalUlCellEarfcn;
        /// <summary>
        /// Gets and sets the OptionalUlCellEarfcn field.
        /// </summary>
        public Nullable<ushort> OptionalUlCellEarfcn
        {
            get
            {
                return this.m_optionalUlCellEarfcn;
            }
            internal set
            {
                this.m_optionalUlCellEarfcn = value;
            }
        }
        
        
        private byte m_ulBandwidth;
        /// <summary>
        /// Gets and sets the UlBandwidth field.
        /// </summary>
        public byte UlBandwidth
        {
            get
            {
                return this.m_ulBandwidth;
            }
            internal set
            {
                this.m_ulBandwidth = value;
            }
        }
        
        
        private PresentBit m_additionalSpectrumEmissionPresent;
        /// <summary>
        /// Gets and sets the AdditionalSpectrumEmissionPresent field.
        /// </summary>
        public PresentBit AdditionalSpectrumEmissionPresent
        {
            get
            {
                return this.m_additionalSpectrumEmissionPresent;
            }
            internal set
            {
                this.m_additionalSpectrumEmissionPresent = value;
            }
        }
        
        
        private Nullable<byte> m_optionalAdditionalSpectrumEmission;
        /// <summary>
        /// Gets and sets the OptionalAdditionalSpectrumEmission field.
        /// </summary>
        public Nullable<byte> OptionalAdditionalSpectrumEmission
        {
            get
            {
                return this.m_optionalAdditionalSpectrumEmission;
            }
            internal set
            {
                this.m_optionalAdditionalSpectrumEmission = value;
            }
        }
        
        
        /// <summary>
        /// Decodes an IeUlConfiguration from the provided reader.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UlCellEarfcnPresent = ((PresentBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((UlCellEarfcnPresent == PresentBit.Present))
            {
                OptionalUlCellEarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
            else
            {
                cursor.Move(16);
            }
            UlBandwidth = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            AdditionalSpectrumEmissionPresent = ((PresentBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((AdditionalSpectrumEmissionPresent == PresentBit.Present))
            {
                OptionalAdditionalSpectrumEmission = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            }
            else
            {
                cursor.Move(6);
            }
        }

        /// <summary>
        /// Constructor of the IeUlConfiguration class.
        /// </summary>
        public IeUlConfiguration()
        {
        }
    }
}
