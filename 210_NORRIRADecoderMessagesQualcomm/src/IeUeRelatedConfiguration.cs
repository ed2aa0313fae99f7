using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This class represents a UE Related Configuration information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [System.Serializable]
    public class IeUeRelatedConfiguration
    {
        private ushort m_crnti;
        /// <summary>
        /// Gets and sets the Crnti field.
        /// </summary>
        public ushort Crnti
        {
            get
            {
                return this.m_crnti;
            }
            internal set
            {
                this.m_crnti = value;
            }
        }
        
        
        /// <summary>
        /// Decodes an IeUeRelatedConfiguration from the provided reader.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Crnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Constructor of the IeUeRelatedConfiguration class.
        /// </summary>
        public IeUeRelatedConfiguration()
        {
        }
    }
}
