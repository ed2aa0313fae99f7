using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEvDoPilotInfo_NeighborSet
    {
        #region Private Variables
        private UInt16 m_pN;

        private IeQualcommPowerValue_lin_x512 m_pilotEnergy;

        private IeQualcommCdmaChannelWithBand m_neighborChannel;

        private UInt16 m_windowSize;

        private Byte m_age;

        private Byte m_windowOffset;

        #endregion // Private Variables
        #region Public Properties
        public UInt16 PN
        {
            get
            {
                return m_pN;
            }
            internal set
            {
                m_pN = value;
            }
        }


        public IeQualcommPowerValue_lin_x512 pilotEnergy
        {
            get
            {
                return m_pilotEnergy;
            }
            internal set
            {
                m_pilotEnergy = value;
            }
        }


        public IeQualcommCdmaChannelWithBand NeighborChannel
        {
            get
            {
                return m_neighborChannel;
            }
            internal set
            {
                m_neighborChannel = value;
            }
        }


        public UInt16 WindowSize
        {
            get
            {
                return m_windowSize;
            }
            internal set
            {
                m_windowSize = value;
            }
        }


        public Byte Age
        {
            get
            {
                return m_age;
            }
            internal set
            {
                m_age = value;
            }
        }


        public Byte WindowOffset
        {
            get
            {
                return m_windowOffset;
            }
            internal set
            {
                m_windowOffset = value;
            }
        }


        #endregion // Public Properties
        #region Constructors
        public IeEvDoPilotInfo_NeighborSet()
        {

        }
        #endregion // Constructors 
        #region Public methods
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context
        )
        {
            this.PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeQualcommPowerValue_lin_x512 temp_2_2 = new IeQualcommPowerValue_lin_x512();
            temp_2_2.Decode(frame, cursor, context);
            this.pilotEnergy = temp_2_2;
            IeQualcommCdmaChannelWithBand temp_3_2 = new IeQualcommCdmaChannelWithBand();
            temp_3_2.Decode(frame, cursor, context);
            this.NeighborChannel = temp_3_2;
            this.WindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Age = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(5);
            this.WindowOffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        } // Decode
        #endregion // Public methods
    }  // end class IeEvDoPilotInfo_NeighborSet
}  // end namespace Qualcomm
