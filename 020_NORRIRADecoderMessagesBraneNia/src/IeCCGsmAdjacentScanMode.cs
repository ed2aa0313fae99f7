using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCGsmAdjacentScanMode </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCGsmAdjacentScanMode
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCGsmAdjacentScanMode	::= SEQUENCE
        	{
        	  ScanMode	INTEGER
        	}
        */
        private byte m_ieLength;
        private byte m_scanMode;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// ScanMode
        /// </summary>
        public byte ScanMode { get { return m_scanMode; } internal set { m_scanMode = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCGsmAdjacentScanMode.cs
        ///==============================
        ///CCGsmAdjacentScanMode	::= SEQUENCE
        ///{
        ///  ScanMode	INTEGER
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
            if ((IELength < 1) || (IELength > 1))
            {
                context.AddRangeFaultWarning("Structure length fault", IELength /* ASN:IELength Actual Length (byte)*/, "byte", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ScanMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
