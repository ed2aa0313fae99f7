using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCWcdmaCellBarValue </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCWcdmaCellBarValue
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCWcdmaCellBarValue	::= SEQUENCE
        	{
        	  value       WcdmaPositiveAbsoluteValue OPTIONAL
        	}
        */
        private byte m_ieLength;
        private byte m_value;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// value
        /// </summary>
        public byte value { get { return m_value; } internal set { m_value = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCWcdmaCellBarValue.cs
        ///===========================
        ///CCWcdmaCellBarValue	::= SEQUENCE
        ///{
        ///  value       WcdmaPositiveAbsoluteValue OPTIONAL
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
            if (IELength > 0)
            {
                value = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
