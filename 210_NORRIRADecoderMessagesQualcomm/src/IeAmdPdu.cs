namespace NORRIRA.Decoder.Messages.Qualcomm
{
#region Name Space

using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion Name Space

/// <summary>
/// <para>Contains the IeAmdPdu type.</para>
/// </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAmdPdu
{
    #region Fields

    private byte m_DC;
    private TagCONTROL m_OptionalCONTROL;
    private TagDATA m_OptionalDATA;

    #endregion Fields

    #region Properties

    /// <summary>
    /// <para>Gets DC.</para>
    /// </summary>
    public byte DC
    {
        get { return m_DC; }
        internal set { m_DC = value; }
    }

    /// <summary>
    /// <para>Gets OptionalCONTROL. May be null.</para>
    /// </summary>
    public TagCONTROL OptionalCONTROL
    {
        get { return m_OptionalCONTROL; }
        internal set { m_OptionalCONTROL = value; }
    }

    /// <summary>
    /// <para>Gets OptionalDATA. May be null.</para>
    /// </summary>
    public TagDATA OptionalDATA
    {
        get { return m_OptionalDATA; }
        internal set { m_OptionalDATA = value; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the IeAmdPdu type.</para>
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        DC = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        if (DC == 0)
        {
            TagCONTROL optionalCONTROL = new TagCONTROL();
            optionalCONTROL.Decode(frame, cursor, context);
            OptionalCONTROL = optionalCONTROL;
        }
        else
        {
            TagDATA optionalDATA = new TagDATA();
            optionalDATA.Decode(frame, cursor, context);
            OptionalDATA = optionalDATA;
        }
    }

    #endregion Methods

    #region  IeAmdPdu

    /// <summary>
    /// <para>Contains the TagCONTROL type.</para>
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagCONTROL
    {
        #region Fields

        private byte m_CPT;
        private TagSTATUS_PDU m_OptionalSTATUS_PDU;

        #endregion Fields

        #region Properties

        /// <summary>
        /// <para>Gets CPT.</para>
        /// </summary>
        public byte CPT
        {
            get { return m_CPT; }
            internal set { m_CPT = value; }
        }

        /// <summary>
        /// <para>Gets OptionalSTATUS_PDU. May be null.</para>
        /// </summary>
        public TagSTATUS_PDU OptionalSTATUS_PDU
        {
            get { return m_OptionalSTATUS_PDU; }
            internal set { m_OptionalSTATUS_PDU = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the TagCONTROL type.</para>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CPT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            if (CPT == 0)
            {
                TagSTATUS_PDU optionalSTATUS_PDU = new TagSTATUS_PDU();
                optionalSTATUS_PDU.Decode(frame, cursor, context);
                OptionalSTATUS_PDU = optionalSTATUS_PDU;
            }
        }

        #endregion Methods

        #region TagCONTROL

        /// <summary>
        /// <para>Contains the TagSTATUS_PDU type.</para>
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSTATUS_PDU
        {
            #region Fields

            private UInt16 m_ACK_SN;
            private byte m_E1;
            private IeRlcAmdStatusPduExtensions m_OptionalrlcAmdStatusPduExtensions;

            #endregion Fields

            #region Properties

            /// <summary>
            /// <para>Gets ACK_SN.</para>
            /// </summary>
            public UInt16 ACK_SN
            {
                get { return m_ACK_SN; }
                internal set { m_ACK_SN = value; }
            }

            /// <summary>
            /// <para>Gets E1.</para>
            /// </summary>
            public byte E1
            {
                get { return m_E1; }
                internal set { m_E1 = value; }
            }

            /// <summary>
            /// <para>Gets OptionalrlcAmdStatusPduExtensions. May be null.</para>
            /// </summary>
            public IeRlcAmdStatusPduExtensions OptionalrlcAmdStatusPduExtensions
            {
                get { return m_OptionalrlcAmdStatusPduExtensions; }
                internal set { m_OptionalrlcAmdStatusPduExtensions = value; }
            }

            #endregion Properties

            #region Methods

            /// <summary>
            /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the TagSTATUS_PDU type.</para>
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ACK_SN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                E1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (E1 == 1)
                {
                    IeRlcAmdStatusPduExtensions optionalrlcAmdStatusPduExtensions = new IeRlcAmdStatusPduExtensions();
                    optionalrlcAmdStatusPduExtensions.Decode(frame, cursor, context);
                    OptionalrlcAmdStatusPduExtensions = optionalrlcAmdStatusPduExtensions;
                }
                else
                {
                    cursor.Move(1);
                    return;
                }
            }

            #endregion Methods
        }

        #endregion  TagCONTROL
    }

    /// <summary>
    /// <para>Contains the TagDATA type.</para>
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagDATA
    {
        #region Fields

        private byte m_RF;
        private byte m_P;
        private byte m_FI;
        private byte m_E;
        private UInt16 m_SN;
        private TagSEGMENTED m_OptionalSEGMENTED;
        private TagEXTENSIONS m_OptionalEXTENSIONS;

        #endregion Fields

        #region Properties

        /// <summary>
        /// <para>Gets RF.</para>
        /// </summary>
        public byte RF
        {
            get { return m_RF; }
            internal set { m_RF = value; }
        }

        /// <summary>
        /// <para>Gets P.</para>
        /// </summary>
        public byte P
        {
            get { return m_P; }
            internal set { m_P = value; }
        }

        /// <summary>
        /// <para>Gets FI.</para>
        /// </summary>
        public byte FI
        {
            get { return m_FI; }
            internal set { m_FI = value; }
        }

        /// <summary>
        /// <para>Gets E.</para>
        /// </summary>
        public byte E
        {
            get { return m_E; }
            internal set { m_E = value; }
        }

        /// <summary>
        /// <para>Gets SN.</para>
        /// </summary>
        public UInt16 SN
        {
            get { return m_SN; }
            internal set { m_SN = value; }
        }

        /// <summary>
        /// <para>Gets OptionalSEGMENTED. May be null.</para>
        /// </summary>
        public TagSEGMENTED OptionalSEGMENTED
        {
            get { return m_OptionalSEGMENTED; }
            internal set { m_OptionalSEGMENTED = value; }
        }

        /// <summary>
        /// <para>Gets OptionalEXTENSIONS. May be null.</para>
        /// </summary>
        public TagEXTENSIONS OptionalEXTENSIONS
        {
            get { return m_OptionalEXTENSIONS; }
            internal set { m_OptionalEXTENSIONS = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the TagDATA type.</para>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RF = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            P = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            FI = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            E = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            SN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

            if (RF == 1)
            {
                TagSEGMENTED optionalSEGMENTED = new TagSEGMENTED();
                optionalSEGMENTED.Decode(frame, cursor, context);
                OptionalSEGMENTED = optionalSEGMENTED;
            }
            if (E == 1)
            {
                TagEXTENSIONS optionalEXTENSIONS = new TagEXTENSIONS();
                optionalEXTENSIONS.Decode(frame, cursor, context);
                OptionalEXTENSIONS = optionalEXTENSIONS;
            }
        }

        #endregion Methods

        #region TagDATA

        /// <summary>
        /// <para>Contains the TagSEGMENTED type.</para>
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSEGMENTED
        {
            #region Fields

            private byte m_LSF;
            private UInt16 m_SO;

            #endregion Fields

            #region Properties

            /// <summary>
            /// <para>Gets LSF.</para>
            /// </summary>
            public byte LSF
            {
                get { return m_LSF; }
                internal set { m_LSF = value; }
            }

            /// <summary>
            /// <para>Gets SO.</para>
            /// </summary>
            public UInt16 SO
            {
                get { return m_SO; }
                internal set { m_SO = value; }
            }

            #endregion Properties

            #region Methods

            /// <summary>
            /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the TagSEGMENTED type.</para>
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LSF = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SO = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            }

            #endregion Methods
        }

        /// <summary>
        /// <para>Contains the TagEXTENSIONS type.</para>
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXTENSIONS
        {
            #region Fields

            private IeRlcHeaderExtensions m_extensions;

            #endregion Fields

            #region Properties

            /// <summary>
            /// <para>Gets extensions.</para>
            /// </summary>
            public IeRlcHeaderExtensions extensions
            {
                get { return m_extensions; }
                internal set { m_extensions = value; }
            }

            #endregion Properties

            #region Methods

            /// <summary>
            /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the TagEXTENSIONS type.</para>
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRlcHeaderExtensions localextensions = new IeRlcHeaderExtensions();
                localextensions.Decode(frame, cursor, context);
                extensions = localextensions;
            }

            #endregion Methods
        }

        #endregion  TagDATA
    }

    #endregion  IeAmdPdu
}
}
