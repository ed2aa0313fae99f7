using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCUasMessageStatus </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCUasMessageStatus
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCUasMessageStatus  ::= SEQUENCE
        	{
        	  msgVersion           INTEGER
        	  MaxNumberOfOperations   INTEGER
        	  NumberOfOperations      INTEGER
        	  Status               INTEGER
        	}
        
        */
        private byte m_ieLength;
        private byte m_msgVersion;
        private byte m_maxNumberOfOperations;
        private byte m_numberOfOperations;
        private byte m_state;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// msgVersion
        /// </summary>
        public byte msgVersion { get { return m_msgVersion; } internal set { m_msgVersion = value; } }

        /// <summary>
        /// MaxNumberOfOperations
        /// </summary>
        public byte MaxNumberOfOperations { get { return m_maxNumberOfOperations; } internal set { m_maxNumberOfOperations = value; } }

        /// <summary>
        /// NumberOfOperations
        /// </summary>
        public byte NumberOfOperations { get { return m_numberOfOperations; } internal set { m_numberOfOperations = value; } }

        /// <summary>
        /// state
        /// </summary>
        public byte state { get { return m_state; } internal set { m_state = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCUasMessageStatus.cs
        ///===========================
        ///CCUasMessageStatus  ::= SEQUENCE
        ///{
        ///  msgVersion           INTEGER
        ///  MaxNumberOfOperations   INTEGER
        ///  NumberOfOperations      INTEGER
        ///  Status               INTEGER
        ///}
        ///
        ///</summary>
        /// <param name="frame"> DataFrame
        /// <param name="cursor"> Cursor
        /// <param name="context"> DecoderContext
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            msgVersion = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxNumberOfOperations = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfOperations = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            state = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
