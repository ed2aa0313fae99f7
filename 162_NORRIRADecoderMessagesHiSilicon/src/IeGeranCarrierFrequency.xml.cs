using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon 
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeranCarrierFrequency 
    {
        #region Variables

        ushort m_Arfcn;

        GrrBandIndicator m_Band;
        
        #endregion
        #region Properties

        public ushort Arfcn
        {
            get
            {
                return this.m_Arfcn;
            }

            internal set
            {
                this.m_Arfcn = value;
            }
        }
        
        public GrrBandIndicator Band
        {
            get
            {
                return this.m_Band;
            }

            internal set
            {
                this.m_Band = value;
            }
        }
        
        #endregion
        #region Constructors

        public IeGeranCarrierFrequency()
        {
        }
        #endregion
        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (Arfcn > 1023)
            {
                context.AddRangeFaultWarning("Warning", Arfcn, "Value Above Limit", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            Band = (GrrBandIndicator)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        }
        #endregion
    }
}
