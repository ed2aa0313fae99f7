using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// The name of this message has been defined by Quavilor.
    /// </summary>
    [Serializable]
    [DisplayName("UL1 Intra-Frequency Cell Reselection Info Message")]
    [ParentMessage(new byte[] { 0x4, 0x1C }, typeof(QuavilorMessage))]
    [Message(MessageIdentity.UL1_INTRA_FREQ_CELL_RESEL_INFO)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorUl1IntraFreqCellReselectionInfoMessage : QuavilorMessage
    {
        #region Message Parser Functions

        /// <summary>
        /// Returns the instance of the message containing the data contents of the frame
        /// based on the Message Identity returned by the MessageIdentifierHierarchy. 
        /// This is the function that is called when the Message Identity of a message 
        /// is determined and then instantiation of the message occurs. Use of the function 
        /// allows you to return an instance of a message which is derived from the currently
        /// determined message.
        /// 
        /// This function is automatically invoked during the identification phase when NORRIRA Investigation
        /// is loading log files.        
        /// </summary>
        /// <param name="manager">Hierarchy Manager instance</param>
        /// <param name="cursor">Data Frame cursor at the correct position</param>
        /// <param name="data">Message Frame containing the message contents</param>
        /// <param name="context">The message identification context</param>        
        /// <returns>Returns a specific message instance. If this function returns null,
        /// the identification phased ignores the message (discards it)</returns>
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1IntraFreqCellReselectionInfoMessage));
        }

        /// <summary>
        /// Instantiation of the message. Generally, only used as consequence of
        /// identifying the correct message Identity.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Message Frame</param>
        /// <returns>Message class instance</returns>
        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new QuavilorUl1IntraFreqCellReselectionInfoMessage(identity, data);
        }
        
        /// <summary>
        /// Message class constructor
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Message Frame</param>
        /// <returns>Message class instance</returns>
        protected QuavilorUl1IntraFreqCellReselectionInfoMessage(
                MessageIdentity identity,
                Frame data)
            : base(identity, data)
        {
        }

        #endregion Message Parser Functions

        #region Fields

        ReadOnlyCollection<IntraFrequencyCellReselectionElement> m_intraFrequencyCellReselection;

        #endregion Fields

        #region Properties


        IeTimestamp _timestamp;
        public IeTimestamp Timestamp
        {
            get
            {
                return _timestamp;
            }

            internal set
            {
                _timestamp = value;
            }
        }

        ushort _reselInfoNum;
        public ushort ReselInfoNum
        {
            get
            {
                return _reselInfoNum;
            }

            internal set
            {
                _reselInfoNum = value;
            }
        }

        /// <summary>
        ///                 Intra Frequency cell reselection
        /// </summary>
        public ReadOnlyCollection<IntraFrequencyCellReselectionElement> IntraFrequencyCellReselection
        {
            get
            {
                if (m_intraFrequencyCellReselection == null)
                    m_intraFrequencyCellReselection = new ReadOnlyCollection<IntraFrequencyCellReselectionElement>(new System.Collections.Generic.List<IntraFrequencyCellReselectionElement>());
                return m_intraFrequencyCellReselection;
            }
            internal set
            {
                m_intraFrequencyCellReselection = value;
            }
        }

        #endregion Properties

        #region Decoding Methods

        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IntraFrequencyCellReselectionElement
        {
            ushort _srcCode;
            public ushort SrcCode
            {
                get
                {
                    return _srcCode;
                }
                internal set
                {
                    _srcCode = value;
                }
            }


            short _cpichRscp;
            public short CpichRscp
            {
                get
                {
                    return _cpichRscp;
                }
                internal set
                {
                    _cpichRscp = value;
                }
            }


            short _cpichECNo;
            public short CpichEcNo
            {
                get
                {
                    return _cpichECNo;
                }
                internal set
                {
                    _cpichECNo = value;
                }
            }


            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                SrcCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CpichRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                CpichEcNo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        /// <summary>
        /// This function is invoked when this message is being decoded/parsed
        /// </summary>
        /// <param name="frame">DataFrame containing the message</param>
        /// <param name="cursor">DataFrame cursor set correctly for this message</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(
            DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);

            var ieTimestamp = new IeTimestamp();
            ieTimestamp.Decode(frame, cursor, context);
            Timestamp = ieTimestamp;

            ReselInfoNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int size = 65535;
            if (ReselInfoNum <= 65535)
                size = ReselInfoNum;
            List<IntraFrequencyCellReselectionElement> intraFrequencyCellReselections = new List<IntraFrequencyCellReselectionElement>(size);
            for (int index = 0; index < ReselInfoNum; index++)
            {

                var intraFrequencyCellReselectionList = new IntraFrequencyCellReselectionElement();

                intraFrequencyCellReselectionList.Decode(frame, cursor, context);

                intraFrequencyCellReselections.Add(intraFrequencyCellReselectionList);
            }

            IntraFrequencyCellReselection = new ReadOnlyCollection<IntraFrequencyCellReselectionElement>(intraFrequencyCellReselections);

        }

        #endregion Decoding Methods
    }
}
