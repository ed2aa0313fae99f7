using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCGsmDirectScanChannels </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCGsmDirectScanChannels
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCGsmDirectScanChannels	::= SEQUENCE (SIZE(10)) OF ARFCN-16Bit
        */
        private System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit> m_directScanChannels;
        private byte m_ieLength;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        #region DirectScanChannels Property - This Is A Sequence Of:
        /// <summary> Size: 10 items: each - (arfcn)</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit> DirectScanChannels
        {
            get
            {
                if (m_directScanChannels == null)
                {
                    m_directScanChannels = new System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit>(new System.Collections.Generic.List<IeARFCN_16Bit>());
                }
                return m_directScanChannels;
            }
            internal set
            {
                m_directScanChannels = value;
            }
        }
        #endregion DirectScanChannels Property - This Is A Sequence Of
        #endregion Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCGsmDirectScanChannels.cs
        ///=================================
        ///CCGsmDirectScanChannels	::= SEQUENCE (SIZE(10)) OF ARFCN-16Bit
        ///
        ///</summary>
        /// <param name="frame"> DataFrame
        /// <param name="cursor"> Cursor
        /// <param name="context"> DecoderContext
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((IELength > /* ChildItemCount: 10 * 2 */ 20))
            {
                context.AddRangeFaultWarning("Structure length fault", IELength /* ASN:IELength Actual Length (byte)*/, /* IELength unit is byte */ "byte", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeARFCN_16Bit> list;
            if (((IELength / 2) <= 10))
            {
                list = new List<IeARFCN_16Bit>(IELength / 2);
            }
            else
            {
                list = new List<IeARFCN_16Bit>(/* ASN:ChildMacro: CC-MAX-GSM-DirectScan-ARFCN */ 10);
            }
            for (int index = 0; (index < 10) && (index < IELength / 2); index++)
            {
                IeARFCN_16Bit valueOfTypeARFCN_16Bit = new IeARFCN_16Bit();
                valueOfTypeARFCN_16Bit.Decode(frame, cursor, context);
                list.Add(valueOfTypeARFCN_16Bit);
            }
            DirectScanChannels = new System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit>(list);
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
