using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcCellSelectionMobilityParameters 
    {
        #region Variables

        ushort m_highTReselectionSpeedFactor;

        ushort m_mediumTReselectionSpeedFactor;

        short m_highQhystSpeedFactor;
        
        #endregion
        #region Properties

        public ushort HighTReselectionSpeedFactor
        {
            get
            {
                return this.m_highTReselectionSpeedFactor;
            }

            internal set
            {
                this.m_highTReselectionSpeedFactor = value;
            }
        }

        public ushort MediumTReselectionSpeedFactor
        {
            get
            {
                return this.m_mediumTReselectionSpeedFactor;
            }

            internal set
            {
                this.m_mediumTReselectionSpeedFactor = value;
            }
        }
        
        public short HighQhystSpeedFactor
        {
            get
            {
                return this.m_highQhystSpeedFactor;
            }

            internal set
            {
                this.m_highQhystSpeedFactor = value;
            }
        }
        
        #endregion
        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HighTReselectionSpeedFactor = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            MediumTReselectionSpeedFactor = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            HighQhystSpeedFactor = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
