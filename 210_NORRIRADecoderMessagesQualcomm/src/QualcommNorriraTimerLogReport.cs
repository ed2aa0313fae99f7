using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MsgIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This log record is used to report a list of NORRIRA event measurements at the time of the
    /// Log-on-Demand trigger, including serving cell Channel Number information.
    /// 
    /// Each measurement is a pair of measurement type and associated data value.
    /// 
    /// The measurement data value is either 16 bit unsigned or signed integer, or 16 bit Floating
    /// point in IEEE-16-bit format.
    /// 
    /// Only one measurement value per type is reported.
    /// 
    /// The length of the event list is variable, since the NORRIRA configuration may be changed
    /// between versions of the firmware.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QualcommNorriraTimerLogReport)]
    [DisplayName("NORRIRA Timer Log Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((ushort)(2997), typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommNorriraTimerLogReport : QualcommWcdmaLogrecordMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMEASUREMENT_TYPE> m_mEASUREMENT_LIST;
        /// <summary>
        /// The first octet of this log record is the length of measurement LIST.
        /// 
        /// It is the length of the measurement LIST in bytes.
        /// 
        /// Each measurement occupies 32 bits.
        /// </summary>
        private ushort m_MEASUREMENT_LENGTH;
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="manager">Hierarchy manager for this message.</param>
        /// <param name="cursor">Cursor into the stream of data.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <param name="context">Decoding context for this message.</param>
        /// <returns>Describes derived message type that was identified and parsed.</returns>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommNorriraTimerLogReport));
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <returns></returns>
        protected static DataModel.Message CreateMessage(MsgIdentity identity, Frame data)
        {
          return new QualcommNorriraTimerLogReport(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <c>QualcommNorriraTimerLogReport</c> class.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        protected QualcommNorriraTimerLogReport(MsgIdentity identity, Frame data) : 
            base(identity, data)
        {
        }
        /// <summary>
        /// The first octet of this log record is the length of measurement LIST.
        /// 
        /// It is the length of the measurement LIST in bytes.
        /// 
        /// Each measurement occupies 32 bits.
        /// </summary>
        public ushort MEASUREMENT_LENGTH
        {
          get
            {
              return this.m_MEASUREMENT_LENGTH;
            }
            internal set
            {
              this.m_MEASUREMENT_LENGTH = value;
            }
        }
        /// <summary>
        /// List containing the measurements reported.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMEASUREMENT_TYPE> MEASUREMENT_LIST
        {
            get
            {
                if (m_mEASUREMENT_LIST == null)
                {
                    m_mEASUREMENT_LIST = new System.Collections.ObjectModel.ReadOnlyCollection<IeMEASUREMENT_TYPE>(new System.Collections.Generic.List<IeMEASUREMENT_TYPE>());
                }

                return this.m_mEASUREMENT_LIST;
            }
            internal set
            {
                this.m_mEASUREMENT_LIST = value;
            }
        }
        /// <summary>
        /// Parses the complete message into its component fields.
        /// </summary>
        /// <param name="frame">The complete data for the message.</param>
        /// <param name="cursor">The current location within the data.</param>
        /// <param name="context">A collection of information created during decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          base.DecodeMessage(frame, cursor, context);
          // Field: MEASUREMENT_LENGTH
    MEASUREMENT_LENGTH = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          int count_1 = ((int)(MEASUREMENT_LENGTH*8) >= 524288 ? 524288 : MEASUREMENT_LENGTH*8);
          // Variable size list: MEASUREMENT_LIST (List containing the measurements reported.) with count_1 entries, in LITTLE ENDIAN format
          System.Collections.Generic.List<IeMEASUREMENT_TYPE> list_1 = new System.Collections.Generic.List<IeMEASUREMENT_TYPE>(count_1);
                count_1 = ((int)(MEASUREMENT_LENGTH*8) >= 524288 ? 524288 : MEASUREMENT_LENGTH*8);
                if (count_1 < 524288)
                {
                    for (int i = 0; ((i < count_1) && (cursor.BitsLeft >= 32)); ++i)
                    {
                        IeMEASUREMENT_TYPE item = new IeMEASUREMENT_TYPE();
                        item.Decode(frame, cursor, context);
                        list_1.Add(item);
                    }
                    MEASUREMENT_LIST = new System.Collections.ObjectModel.ReadOnlyCollection<IeMEASUREMENT_TYPE>(list_1);
                }
        }
    }
}
