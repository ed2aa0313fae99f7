namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// <para>CDMA UMTS SimpleType IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded </para>
    /// <para>type name: EV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded </para>
    /// <para>description: Forward Traffic Channel MAC information with MACIndex MSB's included </para>
    /// <para>An information element for embedded types! </para>
    /// <para>This actually defines a type structure which will **not** be added as column in database! </para>
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEV_DO_TrafficChannelAssignment_RevA_MACIndexMSBsIncluded
    {
        #region Private member

        private ReadOnlyCollection<byte> m_mACIndexMSB_Array;
        private ReadOnlyCollection<byte> m_dSC_Array;

        #endregion Private member

        #region Public property

        /// <summary>
        /// <para>name: MACIndex_MSB_ARRAY </para>
        /// <para>description: MAC Index MSB values: ARRAY_LEN: 16 </para>
        /// </summary>
        public ReadOnlyCollection<byte> MACIndexMSB_Array
        {
            get
            {
                if (m_mACIndexMSB_Array == null) {
                    List<byte> tmpArray = new List<byte>();
                    m_mACIndexMSB_Array = new ReadOnlyCollection<byte>(tmpArray);
                }
                return (m_mACIndexMSB_Array);
            }
            internal set { m_mACIndexMSB_Array = value; }
        }

        private byte dSCChannelGainBase;

        /// <summary>
        /// <para>name: DSC_ChannelGainBase </para>
        /// <para>description: The DSC Channel Gain Base </para>
        /// </summary>
        public byte DSCChannelGainBase
        {
            get { return dSCChannelGainBase; }
            internal set { dSCChannelGainBase = value; }
        }

        /// <summary>
        /// <para>name: DSC_ARRAY </para>
        /// <para>description: DSC Information for Non-Softer Handoff Pilots. </para>
        /// </summary>
        public ReadOnlyCollection<byte> DSC_Array
        {
            get
            {
                if (m_dSC_Array == null) {
                    List<byte> tmpArray = new List<byte>();
                    m_dSC_Array = new ReadOnlyCollection<byte>(tmpArray);
                }
                return (m_dSC_Array);
            }
            internal set { m_dSC_Array = value; }
        }

        #endregion Public property

        #region Decode method

        /// <summary>
        /// <para>Auto generated decode method for a IE - do not change it! </para>
        /// </summary>
        /// <param name="frame"> the frame to be decode </param>
        /// <param name="cursor"> cursor within frame for the decoding </param>
        /// <param name="context"> the decoder context for this decode request </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeEV_DO_TrafficChannelAssignment ieEV_DO_TrafficChannelAssignment)
        {
            List<byte> tmpArray1 = new List<byte>();
            for (int i = 0; i < ieEV_DO_TrafficChannelAssignment.NumPilots; i++)
            {
                tmpArray1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this.MACIndexMSB_Array = new ReadOnlyCollection<byte>(tmpArray1);
            int numPilotsWithSofterHandoff = 0;
            foreach (IeEV_DO_TrafficChannelAssignment.NumPilots_ARRAYElement currentNumPilots in ieEV_DO_TrafficChannelAssignment.NumPilots_ARRAY)
            {
                if (currentNumPilots.SofterHandoff == 0)
                {
                    numPilotsWithSofterHandoff++;
                }
            }
            this.DSCChannelGainBase = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            List<byte> tmpArray2 = null;
            tmpArray2 = new List<byte>();
            for (int i = 0; i < 16 && i < numPilotsWithSofterHandoff; i++)
            {
                tmpArray2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
            this.DSC_Array = new ReadOnlyCollection<byte>(tmpArray2);
        }

        #endregion Decode method

    }

}
