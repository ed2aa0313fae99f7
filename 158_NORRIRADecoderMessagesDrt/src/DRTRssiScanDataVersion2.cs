using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

#region Dependencies

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

#endregion

#region Supplementary information

#endregion


namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DRT RSSI Scan Data v2
    /// </summary>
    /// <remarks>
    /// RSSI for 256 possible arfcn/channel number slots for a single band type
    /// sent from the DRT HSU.  Version2 is different from version1 by the additional bool for noise or measured rssi
    /// The min and max value for the rssi range can also depend on the value of noise or measured rssi
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DRT RSSI Scan Data v2")]
    [MessageAttribute(MessageIdentity.DATA_NETWORK__DRT_RSSI_SCAN_DATA_VERSION2)]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0x108,typeof(DrtMessage))]
    public class DrtRssiScanDataVersion2 : DrtMessage
    {

        #region Dependencies

        #endregion

        #region Message information

        private ReadOnlyCollection<IeRssiDataRec_v2> m_rssiDataRec;
        private ushort m_taskId;
        private ushort m_numberOfRssiDataRec;

        /// <summary>
        /// Message identifier
        /// </summary>
        /// <remarks>
        /// Identifier for the task that started the RSSI scan.
        /// </remarks>
        public ushort TaskId
        {
            get
            {
                return m_taskId;
            }

            internal set
            {
                m_taskId = value;
            }
        }

        /// <summary>
        /// Number of entries in the RssiDataRec vector.
        /// </summary>
        public ushort numberOfRssiDataRec
        {
            get
            {
                return m_numberOfRssiDataRec;
            }

            internal set
            {
                m_numberOfRssiDataRec = value;
            }
        }

        /// <summary>
        /// RSSI data for each channel in the scanned spectrum range.
        /// </summary>
        public ReadOnlyCollection<IeRssiDataRec_v2> RssiDataRec
        {
            get
            {
                if (m_rssiDataRec == null)
                {
                    m_rssiDataRec = new ReadOnlyCollection<IeRssiDataRec_v2>(new List<IeRssiDataRec_v2>());
                }
                return m_rssiDataRec;
            }

            internal set
            {
                m_rssiDataRec = value;
            }
        }
        /// <summary>
        /// Identifies type of message
        /// </summary>
        /// <param name="manager">HierarchyManager.</param>
        /// <param name="cursor">Data cursor</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Partially decoded Message</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof (DrtRssiScanDataVersion2));
        }

        /// <summary>
        /// Creates a new inbound message w/ a particular identity
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <returns>Created Message</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
        	return new DrtRssiScanDataVersion2(identity, data);
        }

        /// <summary>
        /// Superclass constructor
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        protected DrtRssiScanDataVersion2(MessageIdentity identity, Frame data) : base(identity, data)
        { /* nothing */ }
        #endregion

        #region IDecoder members

        /// <summary>
        /// Decodes message
        /// </summary>
        /// <param name="frame">Data frame including data required for message decoding</param>
        /// <param name="cursor">Current position of decoder</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
			
            base.DecodeMessage(frame, cursor, context);
            
            #region TaskId

            this.TaskId = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);

            #endregion

            #region numberOfRssiDataRec

            this.numberOfRssiDataRec = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);

            #endregion

            #region RssiDataRec

            int UDINT_numberOfRssiDataRec=(this.numberOfRssiDataRec>65535)?65536:this.numberOfRssiDataRec;
            List<IeRssiDataRec_v2> vector_RssiDataRec = new List<IeRssiDataRec_v2>(UDINT_numberOfRssiDataRec);
            IeRssiDataRec_v2 t_rssiDataRec;

            for (int i_RssiDataRec = 0; i_RssiDataRec < UDINT_numberOfRssiDataRec && i_RssiDataRec < this.numberOfRssiDataRec; i_RssiDataRec++)
            {
                t_rssiDataRec = new IeRssiDataRec_v2();
                t_rssiDataRec.Decode(frame, cursor, context);
                vector_RssiDataRec.Add(t_rssiDataRec);
            }

            this.RssiDataRec = new ReadOnlyCollection<IeRssiDataRec_v2>(vector_RssiDataRec);

            #endregion
        }
        #endregion
    }
}
