using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeTvpAccessClass </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTvpAccessClass
    {
        #region ASN.1
        #region Member Fields:
        /*
        	TvpAccessClass  ::= SEQUENCE
        	{
        	  AccessClassBit15-8  OCTET STRING(SIZE(1)) 
        	  AccessClassBit7-0   OCTET STRING(SIZE(1)) 
        	}
        */
        private byte m_ieLength;
        private byte m_accessClassBit15_8;
        private byte m_accessClassBit7_0;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// AccessClassBit15_8
        /// </summary>
        public byte AccessClassBit15_8 { get { return m_accessClassBit15_8; } internal set { m_accessClassBit15_8 = value; } }

        /// <summary>
        /// AccessClassBit7_0
        /// </summary>
        public byte AccessClassBit7_0 { get { return m_accessClassBit7_0; } internal set { m_accessClassBit7_0 = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: TvpAccessClass.cs
        ///=======================
        ///TvpAccessClass  ::= SEQUENCE
        ///{
        ///  AccessClassBit15-8  OCTET STRING(SIZE(1)) 
        ///  AccessClassBit7-0   OCTET STRING(SIZE(1)) 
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
            AccessClassBit15_8 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AccessClassBit7_0 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
