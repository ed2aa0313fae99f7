#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;



// UserCodeRegionStart:[Using Directives] You can add your own using directives from here.
// UserCodeRegionEnd:[Using Directives]
#endregion

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Pritatro GSM L2 Data Report message.
    /// </summary>	
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM L2 Data Report")]
    [MessageAttribute(MessageIdentity.GSM_PRITATRO_L2_DATA_REPORT)]
    [ParentMessageAttribute(new UInt16[] { 3, 1034 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroGsmL2DataReport : PritatroGeneralFormatMessage
    {
        #region Fields

        private Byte m_l2Direction;

        private Byte m_l2Length;

        private ReadOnlyCollection<Byte> m_data;

        private IeStopSyncPattern m_stopSyncPattern;

        #endregion  // Fields

        #region Properties


        /// <summary>
        /// Gets L2Direction field.
        /// </summary>
        public Byte L2Direction
        {
            get
            {
                return m_l2Direction;
            }
            internal set
            {
                m_l2Direction = value;
            }
        }

        /// <summary>
        /// Gets L2Length field.
        /// </summary>
        public Byte L2Length
        {
            get
            {
                return m_l2Length;
            }
            internal set
            {
                m_l2Length = value;
            }
        }

        /// <summary>
        /// Gets Data field.
        /// </summary>
        public ReadOnlyCollection<Byte> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
            }
        }


        /// <summary>
        /// Gets StopSyncPattern field.
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                m_stopSyncPattern = value;
            }
        }
        #endregion  // Properties

        #region Construction

		/// <summary>
        /// Creates new instance of the message, using the factory method.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroGsmL2DataReport(identity, data);
        }

        /// <summary>
        /// Called when message is identified.
        /// </summary>     
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmL2DataReport));
        }

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="identity">This is a pointer to the DecodedMessage class which contains 
        /// information about how this message was identified.</param>
        /// <param name="data">Buffer containing all the byte data.</param>
        protected PritatroGsmL2DataReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion // Construction
		
        #region DecodeMethod
        /// <summary>
        /// Decode method for the message.
        /// </summary>
        /// <param name="frame">Message data</param>
        /// <param name="cursor">Cursor on the data.</param>
        /// <param name="context">Decoder context.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);
            L2Direction     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Value range verification
            if (L2Direction > 1U)
            {
                // out of range value
                context.AddRangeFaultWarning("L2Direction", L2Direction, "[0, 1]", cursor.BitPosition - ( 8 ), cursor.BitPosition - 1);
            }
            L2Length     = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                int dataLen = L2Length;
                List<byte> items = new List<byte>(dataLen);
                for(int i = 0; i < 255 && i < L2Length; ++i)
                {
                    items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Data = new ReadOnlyCollection<byte>(items);
            }
            IeStopSyncPattern decodedstopSyncPattern = new  IeStopSyncPattern ();
            decodedstopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = decodedstopSyncPattern;

        }
        #endregion // DecodeMethod
    }
}
