#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <remarks>
    /// $HISILICON_FLAG_FILE_MESSAGE_DESCRIPTION.UeTdsLTwoHsdpaInformationVersion2Message/L$END.
    /// </remarks>
    [DisplayName("TDS DT UE L2 HSDPA Information V2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.ParentMessage(0x00001C5C, typeof(HiSiliconReportedDataMessage))]
    [MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformationVersion2MessageId)]
    [MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [System.SerializableAttribute]
    public class HiSiliconUeTdsLTwoHsdpaInformationVersion2 : HiSiliconReportedDataMessage
    {
        private ReadOnlyCollection<IeTl2DtHsdpaMacInforStru> m_tl2DtHsdpaMacInforStru;
        private uint msgId;
        private uint opId;
        private IeTl2DtHsdpaMacStaticsStru tl2DtHsdpaMacStaticsStru;
		
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsLTwoHsdpaInformationVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeTdsLTwoHsdpaInformationVersion2(identity, data);
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="HiSiliconUeTdsLTwoHsdpaInformationVersion2"/> class.
        /// </summary>
        /// <param name="identity">Identity of the message.</param>
        /// <param name="data">Frame from which the message is created.</param>
        protected HiSiliconUeTdsLTwoHsdpaInformationVersion2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public uint MsgId
        {
            get
            {
                return this.msgId;
            }
            internal set
            {
                this.msgId = value;
            }
        }

        public uint OpId
        {
            get
            {
                return this.opId;
            }
            internal set
            {
                this.opId = value;
            }
        }

        public ReadOnlyCollection<IeTl2DtHsdpaMacInforStru> Tl2DtHsdpaMacInforStru
        {
            get
            {
                if (m_tl2DtHsdpaMacInforStru == null)
                {
                    m_tl2DtHsdpaMacInforStru = new ReadOnlyCollection<IeTl2DtHsdpaMacInforStru>(new List<IeTl2DtHsdpaMacInforStru>());
                }
                return m_tl2DtHsdpaMacInforStru;
            }
            internal set
            {
                m_tl2DtHsdpaMacInforStru = value;
            }
        }

        public IeTl2DtHsdpaMacStaticsStru Tl2DtHsdpaMacStaticsStru
        {
            get
            {
                return this.tl2DtHsdpaMacStaticsStru;
            }
            internal set
            {
                this.tl2DtHsdpaMacStaticsStru = value;
            }
        }

        /// <summary>
        ///     Decodes the specified data and prepares nested values. Must be overriden in derived classes in order
        ///     to provide specific decoding logic.
        /// </summary>
        /// <param name="frame">Frame holding the data to decode.</param>
        /// <param name="cursor">Cursor pointing to the data in <paramref name="frame" /> to decode.</param>
        /// <param name="context">The <see cref="DecoderContext" /> holding parameters of the decoding operation.</param>
        /// <exception cref="InvalidDecodingDataException">Decoding of x failed.</exception>
        /// <exception cref="ValueOutOfRangeException">x out of range [y..z],value received s.</exception>
        /// <exception cref="InvalidFrameDataException">Invalid size of x; actual size: y; expected size: z.</exception>
        /// <exception cref="NORRIRA.Decoder.Framework.Localization.ValidationException">x invalid, validation rule violated: y.</exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MsgId = frame.Data.ToUInt32LittleEndian(cursor);
            this.OpId = frame.Data.ToUInt32LittleEndian(cursor);
            List<IeTl2DtHsdpaMacInforStru> tmpTl2DtHsdpaMacInforStru = new List<IeTl2DtHsdpaMacInforStru>(80);{ for(int iTl2DtHsdpaMacInforStru = 0;iTl2DtHsdpaMacInforStru < 80;iTl2DtHsdpaMacInforStru++) 
            {
                IeTl2DtHsdpaMacInforStru IeTl2DtHsdpaMacInforStruItem = new IeTl2DtHsdpaMacInforStru();
                IeTl2DtHsdpaMacInforStruItem.Decode(frame, cursor, context);
                tmpTl2DtHsdpaMacInforStru.Add(IeTl2DtHsdpaMacInforStruItem);
            }}
            this.Tl2DtHsdpaMacInforStru = new ReadOnlyCollection<IeTl2DtHsdpaMacInforStru>(tmpTl2DtHsdpaMacInforStru); 
            IeTl2DtHsdpaMacStaticsStru tmpTl2DtHsdpaMacStaticsStru = new IeTl2DtHsdpaMacStaticsStru();
            tmpTl2DtHsdpaMacStaticsStru.Decode(frame, cursor, context);
            this.Tl2DtHsdpaMacStaticsStru = tmpTl2DtHsdpaMacStaticsStru;
        }
    }
}
