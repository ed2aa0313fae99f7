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
    /// DRT RSSI Scan Data
    /// </summary>
    /// <remarks>
    /// RSSI for 256 possible arfcn/channel number slots for a single band type
    /// sent from the DRT HSU
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DRT RSSI Scan Data")]
    [MessageAttribute(MessageIdentity.DATA_NETWORK__DRT_RSSI_SCAN_DATA)]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0x106,typeof(DrtMessage))]
    public class DrtRssiScanData : DrtMessage
    {

        #region Dependencies

        #endregion

        #region Message information

        private ReadOnlyCollection<IeRssiDataRec> m_rssiDataRec;

        private ushort m_numberOfRssiDataRec;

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
        public ReadOnlyCollection<IeRssiDataRec> RssiDataRec
        {
            get
            {
                if (m_rssiDataRec == null)
                {
                    m_rssiDataRec = new ReadOnlyCollection<IeRssiDataRec>(new List<IeRssiDataRec>());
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
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof (DrtRssiScanData));
        }

        /// <summary>
        /// Creates a new inbound message w/ a particular identity
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <returns>Created Message</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
        	return new DrtRssiScanData(identity, data);
        }

        /// <summary>
        /// Superclass constructor
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        protected DrtRssiScanData(MessageIdentity identity, Frame data) : base(identity, data)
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
            
            #region numberOfRssiDataRec

            this.numberOfRssiDataRec = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);

            #endregion

            #region RssiDataRec

            int UDINT_numberOfRssiDataRec=(this.numberOfRssiDataRec>65535)?65536:this.numberOfRssiDataRec;
            List<IeRssiDataRec> vector_RssiDataRec = new List<IeRssiDataRec>(UDINT_numberOfRssiDataRec);
            IeRssiDataRec t_rssiDataRec;

            for (int i_RssiDataRec = 0; i_RssiDataRec < UDINT_numberOfRssiDataRec && i_RssiDataRec < this.numberOfRssiDataRec; i_RssiDataRec++)
            {
                t_rssiDataRec = new IeRssiDataRec();
                t_rssiDataRec.Decode(frame, cursor, context);
                vector_RssiDataRec.Add(t_rssiDataRec);
            }

            this.RssiDataRec = new ReadOnlyCollection<IeRssiDataRec>(vector_RssiDataRec);

            #endregion
        }
        #endregion
    }
}
