/*
 * Decodes the QuavilorUl2EdgeMmGmmInfoMessage frame into four nested information elements, read in
 * sequence after the base QuavilorMessage part: a timestamp, the RPLMN, the HPLMN and an
 * IeMmGeneral block. Each element is created fresh and decodes itself from the shared cursor, so
 * the bytes one element consumes decide where the next one starts. RPLMN and HPLMN use the same
 * IeQuavilorBcd32PlmnIdentity type and therefore the same layout.
 */
namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The byte pair in ParentMessage registers this class under QuavilorMessage, so changing it
    /// changes which frames are decoded here.
    /// </summary>
    [
        GeneratedCode("EMPSL", "2.0 (C#.NET)"),
        Serializable,
        Message(MessageIdentity.QuavilorUl2EdgeMmGmmInfo),
        ParentMessage(new byte[] {0x4, 0x3A }, typeof(QuavilorMessage)),
        DisplayName("QuavilorUl2EdgeMmGmmInfoMessage")
    ]
    public class QuavilorUl2EdgeMmGmmInfoMessage : QuavilorMessage
    {
        #region Fields

        // All four element fields stay null until DecodeMessage assigns them, so every property of
        // an undecoded message returns null.
        private IeTimestamp m_timestamp = null;
        private IeQuavilorBcd32PlmnIdentity m_rplmn = null;
        private IeQuavilorBcd32PlmnIdentity m_hplmn = null;
        private IeMmGeneral m_mmGeneral = null;

        #endregion

        #region Methods

        #region Protected Methods

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl2EdgeMmGmmInfoMessage));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorUl2EdgeMmGmmInfoMessage(identity, data);
        }

        protected QuavilorUl2EdgeMmGmmInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Protected Internal Methods

        // The sequence matches the frame layout: each element starts at the cursor position the
        // previous one left, so moving one decode shifts every later element onto the wrong bytes.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            base.DecodeMessage(frame, cursor, context);
            //Timestamp
            Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);
            //RPLMN
            Rplmn = new IeQuavilorBcd32PlmnIdentity();
            // The registered and home identities share one type, so the same
            // IeQuavilorBcd32PlmnIdentity decoding is applied twice back to back.
            Rplmn.Decode(frame, cursor, context);
            //HPLMN
            Hplmn = new IeQuavilorBcd32PlmnIdentity();
            Hplmn.Decode(frame, cursor, context);
            //MmGeneral
            MmGeneral = new IeMmGeneral();
            // Decoded last; this method reads no bytes after it.
            MmGeneral.Decode(frame, cursor, context);



        }

        #endregion

        #endregion

        #region Properties

        public IeTimestamp Timestamp
        {
            get
            {
                return m_timestamp;
            }
            internal set
            {
                m_timestamp = value;
            }
        }

        // Set from the first PLMN identity in the frame, the one read right after the timestamp.
        public IeQuavilorBcd32PlmnIdentity Rplmn
        {
            get
            {
                return m_rplmn;
            }
            internal set
            {
                m_rplmn = value;
            }
        }

        // Set from the second PLMN identity, read immediately after Rplmn.
        public IeQuavilorBcd32PlmnIdentity Hplmn
        {
            get
            {
                return m_hplmn;
            }
            internal set
            {
                m_hplmn = value;
            }
        }

        public IeMmGeneral MmGeneral
        {
            get
            {
                return m_mmGeneral;
            }
            internal set
            {
                m_mmGeneral = value;
            }
        }

        #endregion
    }
}
