using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCWcdmaUARFCNList </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCWcdmaUARFCNList
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCWcdmaUARFCNList	::= SEQUENCE (SIZE(128)) OF INTEGER
        */
        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_contents;
        private byte m_ieLength;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        #region Contents Property - This Is A Sequence Of:
        /// <summary> Size: 128 items: each - INTEGER</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ushort> Contents
        {
            get
            {
                if (m_contents == null)
                {
                    m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
                }
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }
        #endregion Contents Property - This Is A Sequence Of
        #endregion Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCWcdmaUARFCNList.cs
        ///=========================
        ///CCWcdmaUARFCNList	::= SEQUENCE (SIZE(128)) OF INTEGER
        ///
        ///</summary>
        /// <param name="frame"> DataFrame
        /// <param name="cursor"> Cursor
        /// <param name="context"> DecoderContext
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<ushort> list;
            if (((IELength / 2) <= 128))
            {
                list = new List<ushort>(IELength / 2);
            }
            else
            {
                list = new List<ushort>(/* ASN:ChildMacro: CC-MAX-WCDMA-SC */ 128);
            }
            for (int index = 0; (index < 128) && (index < IELength / 2); index++)
            {
                list.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(list);
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
