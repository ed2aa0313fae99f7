using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{

    /// <summary>
    /// Information Element: IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded
    {

        #region Fields

        private System.Collections.ObjectModel.ReadOnlyCollection<RAChannelGain> m_rAChannelGainArray;

        private Byte macIndexMSBsIncluded;

        private IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded optionalMACIndexMSBsIncluded;

        #endregion

        #region Properties

        public System.Collections.ObjectModel.ReadOnlyCollection<RAChannelGain> RAChannelGainArray
        {
            get
            {
                if (m_rAChannelGainArray == null)
                {
                    m_rAChannelGainArray = new System.Collections.ObjectModel.ReadOnlyCollection<RAChannelGain>(new System.Collections.Generic.List<RAChannelGain>());
                }
                return m_rAChannelGainArray;
            }
            internal set
            {
                m_rAChannelGainArray = value;
            }
        }

        public Byte MACIndexMSBsIncluded
        {
            get { return this.macIndexMSBsIncluded; }
            internal set { this.macIndexMSBsIncluded = value; }
        }

        public IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded OptionalMACIndexMSBsIncluded
        {
            get { return this.optionalMACIndexMSBsIncluded; }
            internal set { this.optionalMACIndexMSBsIncluded = value; }
        }

        #endregion

        #region Decode method

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeEV_DO_TrafficChannelAssignment ieEV_DO_TrafficChannelAssignment)
        {
            Int32 rAChannelGain;

            // Loop(NUM_PILOTS)
            List<RAChannelGain> RAChannelGainArrayList = new List<RAChannelGain>((ieEV_DO_TrafficChannelAssignment.NumPilots > 0) ? 0 : ieEV_DO_TrafficChannelAssignment.NumPilots);

            for (Int32 i = 0; i < ieEV_DO_TrafficChannelAssignment.NumPilots; i++)
            {
                // Mandatory
                rAChannelGain = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                RAChannelGainArrayList.Add((RAChannelGain)rAChannelGain);
            }

            this.RAChannelGainArray = new System.Collections.ObjectModel.ReadOnlyCollection<RAChannelGain>(RAChannelGainArrayList);

            // Spec. 0.2.7.3 (C3)
            // Get MACIndexMSBsIncluded (Spec. 0.2.7.3)
            this.MACIndexMSBsIncluded = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (this.MACIndexMSBsIncluded == 1)
            {
                // Get MACIndexMSBsIncluded (Spec. 0.2.7.3.1)
                IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded ieEV_DO_TrafficChannelAssignment_RevA = new IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded();
                ieEV_DO_TrafficChannelAssignment_RevA.Decode(frame, cursor, context, ieEV_DO_TrafficChannelAssignment);
                this.OptionalMACIndexMSBsIncluded = ieEV_DO_TrafficChannelAssignment_RevA;
            }

        }

        #endregion

    }
}
