#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
	/// Represents RSSI value of RX1.
	/// ProcessDatramFormatVer: 1
	/// ProcessDatramObjectId: 126
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TagAndValue_AgcRssiReport_Rx1)]
    [DisplayName("AGC RSSI Report RX1")]
    [ParentMessage(126, typeof(TagAndValueMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavAgcRssiReportRx1 : TagAndValueMessage
    {
        #region Members

        private ReadOnlyCollection<ushort> m_rssiRx1;


        #endregion

        #region Methods

        /// <summary>
		/// Called from the decoder to identify the message from the raw data.
        /// </summary>
		/// <param name="manager">[not used]</param>
		/// <param name="cursor">[not used]</param>
		/// <param name="data">The frame where the data is located.</param>
        /// <param name="context">[not used]</param>
        /// <returns>An instance of <c>TavAgcRssiReportRx1</c>.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavAgcRssiReportRx1));
        }

        /// <summary>
        /// Called from the decoder to create a new instance of this message class.
        /// </summary>
        /// <param name="identity">The numeric identity of the message class.</param>
        /// <param name="data">The frame where the data is located.</param>
        /// <returns>A new instance of <c>TavAgcRssiReportRx1</c>.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavAgcRssiReportRx1(identity, data);
        }

        /// <summary>
		/// Called from the decoder when an instance of this message class is to
        /// be created.
        /// </summary>
		/// <param name="identity">The numeric identity of this message as an
		/// object of the <c>MessageIdentity</c> enumeration.</param>
        /// <param name="data">The frame where the data is located.</param>
		protected TavAgcRssiReportRx1(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

        /// <summary>
		/// Gets a collection <c>RssiRx1</c>.
        /// </summary>
        public ReadOnlyCollection<ushort> RssiRx1
        {
            get
            {
                if(m_rssiRx1 == null)
                {
                    m_rssiRx1 = new ReadOnlyCollection<ushort>(new List<ushort>());                    
                }
                return m_rssiRx1;
            }
            internal set
            {
                m_rssiRx1 = value;
            }
        }

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<ushort> tempList = new List<ushort>();

            while (cursor.BitsLeft >= 16)
            {
                tempList.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));                
            }
            RssiRx1 = new ReadOnlyCollection<ushort>(tempList);
        }

        #endregion
    }
}
#pragma warning restore
