using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon 
{    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeranCommonReselectionParameters 
    {
        #region Variables

        SelectionReselectionPriority m_commonReselectionPriority;

        byte m_nccPermit;

        short m_tresholdHighP;

        short m_tresholdLowP;

        short m_qRxlevMin;

        short m_pMaxGeran;

        short m_pCompensation;
        
        #endregion
        #region Properties

        public SelectionReselectionPriority CommonReselectionPriority
        {
            get
            {
                return this.m_commonReselectionPriority;
            }

            internal set
            {
                this.m_commonReselectionPriority = value;
            }
        }

        public byte NccPermit
        {
            get
            {
                return this.m_nccPermit;
            }

            internal set
            {
                this.m_nccPermit = value;
            }
        }

        public short TresholdHighP
        {
            get
            {
                return this.m_tresholdHighP;
            }

            internal set
            {
                this.m_tresholdHighP = value;
            }
        }

        public short TresholdLowP
        {
            get
            {
                return this.m_tresholdLowP;
            }

            internal set
            {
                this.m_tresholdLowP = value;
            }
        }

        public short QRxlevMin
        {
            get
            {
                return this.m_qRxlevMin;
            }

            internal set
            {
                this.m_qRxlevMin = value;
            }
        }

        public short PMaxGeran
        {
            get
            {
                return this.m_pMaxGeran;
            }

            internal set
            {
                this.m_pMaxGeran = value;
            }
        }

        public short PCompensation
        {
            get
            {
                return this.m_pCompensation;
            }

            internal set
            {
                this.m_pCompensation = value;
            }
        }
        
        #endregion
        #region Constructors

        public IeGeranCommonReselectionParameters()
        {
        }
        #endregion
        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int value = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            CommonReselectionPriority = (SelectionReselectionPriority)(value);

            NccPermit  = (byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

            TresholdHighP = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

            TresholdLowP = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

            QRxlevMin = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

            PMaxGeran = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

            PCompensation = (short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
        }
        #endregion
    }
}
