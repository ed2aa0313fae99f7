using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This class represents a RxFE RSSI Estimate information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [System.Serializable]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="Reviewed. Suppression is OK here.")]
    public class IeRxfeRssiEstimate
    {
        private int m_rssiEstimateRaw;
        /// <summary>
        /// Gets and sets the RssiEstimateRaw field.
        /// </summary>
        public int RssiEstimateRaw
        {
            get
            {
                return this.m_rssiEstimateRaw;
            }
            internal set
            {
                this.m_rssiEstimateRaw = value;
            }
        }
        
        
        /// <summary>
        /// Decodes an IeRxfeRssiEstimate from the provided reader.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RssiEstimateRaw = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

        /// <summary>Gets the value in dBm</summary>
        public double Value
        {
            get
            {
                double value = ((~RssiEstimateRaw & 1023)/-16.0);
                return (value);
            }
        }

        /// <summary>
        /// Constructor of the IeRxfeRssiEstimate class.
        /// </summary>
        public IeRxfeRssiEstimate()
        {
        }
    }
}
