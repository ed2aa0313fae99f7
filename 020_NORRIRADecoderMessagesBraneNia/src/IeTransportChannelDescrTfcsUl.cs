using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Auto generated class IeTransportChannelDescrTfcsUl
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelDescrTfcsUl
    {
        #region Fields

        private IeTvpLength1_3 m_ieiLength;
        private byte m_type;
        private ReadOnlyCollection<TfcsListElement> m_tfcsList;

        #endregion

        #region Properties

        /// <summary>
        /// </summary>
        public IeTvpLength1_3 IeiLength
        {
            get { return m_ieiLength; }
            internal set { m_ieiLength = value; }
        }

        /// <summary>
        /// </summary>
        public byte Type
        {
            get { return m_type; }
            internal set { m_type = value; }
        }

        /// <summary>
        /// </summary>
        public ReadOnlyCollection<TfcsListElement> TfcsList
        {
            get
            {
                if (m_tfcsList == null)
                    m_tfcsList = new ReadOnlyCollection<TfcsListElement>(new List<TfcsListElement>());

                return m_tfcsList;
            }
            internal set
            { m_tfcsList = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decode the IeTransportChannelDescrTfcsUl dataframe
        /// </summary>
        /// <param name="frame">Reference to the frame being decoded</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Length
            var ieiLength = new IeTvpLength1_3();

            ieiLength.Decode(frame, cursor, context);

            this.IeiLength = ieiLength;

            // limit the bis used to the ones contained in the length field
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                // Type
                Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // TFCS
                var tfcsList = new List<TfcsListElement>();
                while (cursor.BitsLeft > 39)
                {
                    var com = new TfcsListElement();

                    com.Decode(frame, cursor, context);

                    tfcsList.Add(com);
                }

                TfcsList = new ReadOnlyCollection<TfcsListElement>(tfcsList);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion

        /// <summary>
        /// Auto generated class TfcsListElement
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TfcsListElement
        {
            #region Fields

            private uint m_tFCS;
            private byte m_betaC;
            private byte m_betaD;
            private byte m_refId;
            private byte m_type;
            private byte m_powerOffset;

            #endregion

            #region Constructors
            /// <summary>
            /// Default constructor of TfcsListElement class
            /// </summary>
            public TfcsListElement() { }

            #endregion

            #region Properties

            public uint TFCS
            {
                get
                {

                    return m_tFCS;
                }
                internal set { m_tFCS = value; }
            }

            public byte BetaC
            {
                get
                {

                    return m_betaC;
                }
                internal set
                {
                    m_betaC = value;
                }
            }
            public byte BetaD
            {
                get { return m_betaD; }
                internal set { m_betaD = value; }
            }

            public byte RefId
            {
                get
                {
                    return m_refId;
                }
                internal set
                {
                    m_refId = value;
                }
            }

            public byte type
            {
                get { return m_type; }
                internal set
                {
                    m_type = value;
                }
            }

            public byte PowerOffset
            {
                get
                {
                    return m_powerOffset;
                }
                internal set { m_powerOffset = value; }
            }

            #endregion

            #region Methods

            /// <summary>
            /// Decode the TfcsListElement dataframe
            /// </summary>
            /// <param name="frame">Reference to the frame being decoded</param>
            /// <param name="cursor">Cursor</param>
            /// <param name="context">Decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // TFCS
                TFCS = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);

                // BetaC
                BetaC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                // BetaD
                BetaD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                // RefId
                RefId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                // type
                type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                // PowerOffset
                PowerOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

            #endregion
        }
    }
}
