using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCGsmPERCapability </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCGsmPERCapability
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCGsmPERCapability	::= SEQUENCE
        	{
        	  PERCapability	INTEGER
        	}
        */
        private byte m_ieLength;
        private byte m_perCapability;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// PERCapability
        /// </summary>
        public byte PERCapability { get { return m_perCapability; } internal set { m_perCapability = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCGsmPERCapability.cs
        ///==========================
        ///CCGsmPERCapability	::= SEQUENCE
        ///{
        ///  PERCapability	INTEGER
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
            PERCapability = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
