using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
    // begin node header
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.WCDMARLCMessage)]
    [DisplayName("WCDMA RLC Message")]
    [ParentMessageAttribute(720897, typeof(NokiaLegacyTraceMessage))]
    [MessagePathAttribute("Layer 2 Messages;WCDMA")]

    // begin node def0
    public class NokiaWcdmaRlcMessage : NokiaLegacyTraceMessage
    {
        // begin node code
        #region Class Specific Code

        // Initialization support data
        private ReadOnlyCollection<byte> m_pduData;
        private Byte m_mode;
        private Byte m_nokiaDirection;
        private Byte m_radioBearerId;
        private Byte m_liType;
        private UInt32 m_pduNumberOfBits;
        /// <summary>
        /// Identifies and creates the Message.
        /// </summary>
        /// <param name="manager">The HierarchyManager used.</param>
        /// <param name="cursor">Cursor position.</param>
        /// <param name="data">Containing frame containing the slice of data to identify.</param>
        /// <param name="context">MessageIdentificationContext instance.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRlcMessage));
        }

        /// <summary>
        /// Creates a Message using the provided identity and data.
        /// </summary>
        /// <param name="identity">The identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaRlcMessage(identity, data);

        }

        /// <summary>
        /// Instantiates a new decoded Message.  Only called by DecoderFramework.
        /// </summary>
        /// <param name="identity">Identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        protected NokiaWcdmaRlcMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion


        #region IE Definitions

        // begin infoelement header
        /// <summary>
        /// Returns Mode.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Byte mode
        {
            get
            {
                return m_mode;

            }
            internal set
            {
                m_mode = value;
            }

        }

        /// <summary>
        /// Returns NokiaDirection.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Byte NokiaDirection
        {
            get
            {
                return m_nokiaDirection;
            }
            internal set
            {
                m_nokiaDirection = value;
            }

        }

        /// <summary>
        /// Returns RadioBearerId.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Byte radioBearerId
        {
            get
            {
                return m_radioBearerId;

            }
            internal set
            {
                m_radioBearerId = value;
            }

        }

        /// <summary>
        /// Returns LI_type.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Byte LI_type
        {
            get
            {
                return m_liType;

            }
            internal set
            {
                m_liType = value;
            }

        }

        /// <summary>
        /// Returns pduNumberOfBits.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 pduNumberOfBits
        {
            get
            {
                return m_pduNumberOfBits;


            }
            internal set
            {
                m_pduNumberOfBits = value;
            }

        }

        /// <summary>
        /// Returns pduData.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<byte> pduData
        {
            get
            {
                if (m_pduData != null)
                {
                    return m_pduData;
                }
                m_pduData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>((System.Collections.Generic.IList<byte>)new System.Collections.Generic.List<byte>());
                return m_pduData;

            }
            internal set
            {
                m_pduData = value;
            }

        }

        // end infoelement header
        #endregion

      
        #region Message Parsing

        /// <summary>
        /// This function is responsible for parsing the Message.
        /// </summary>
        /// <param name="frame">Frame contains data of the Message to decode.</param>
        /// <param name="cursor">Cursor position.</param>
        /// <param name="context">Utility class instance.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(64);
            mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NokiaDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            radioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LI_type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            pduNumberOfBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)pduNumberOfBits);
            try
            {
                List<byte> pduData_list = new System.Collections.Generic.List<byte>(1024);
                for (int i = 0; i < 1024 && cursor.BitsLeft >= 8; ++i)
                {
                    pduData_list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                pduData = new ReadOnlyCollection<byte>(pduData_list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion
        #region Encoding and Size overrides

        // end hierarchy body
        #endregion

    }
}
