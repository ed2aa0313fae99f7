using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    // begin node header
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GANWLANQualityMessage)]
    [DisplayName("GAN WLAN Quality Message")]
    [ParentMessageAttribute(1376257, typeof(NokiaLegacyTraceMessage))]

    // begin node def0
    public class NokiaGanWlanQualMessage : NokiaLegacyTraceMessage
    {
        // begin node code
        #region Class Specific Code

        // Initialization support data
        private Byte m_quality;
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
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGanWlanQualMessage));
        }

        /// <summary>
        /// Creates a Message using the provided identity and data.
        /// </summary>
        /// <param name="identity">The identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGanWlanQualMessage(identity, data);

        }

        /// <summary>
        /// Instantiates a new decoded Message.  Only called by DecoderFramework.
        /// </summary>
        /// <param name="identity">Identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        protected NokiaGanWlanQualMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion


        #region IE Definitions

        // begin infoelement header
        /// <summary>
        /// Returns Quality.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Byte quality
        {
            get
            {
                return m_quality;

            }
            internal set
            {
                m_quality = value;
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
            quality = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (quality <= 5)
            {
                return;
            }
            context.AddRangeFaultWarning(gnga8s.qfuvok("", 58444), (object)quality, gnga8s.qfuvok("", 31014), cursor.BitPosition - 8, cursor.BitPosition - 1);
        }

        #endregion
        #region Encoding and Size overrides

        // end hierarchy body
        #endregion

    }
}
