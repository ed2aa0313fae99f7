using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Description of IeGenericAR2.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGenericAR2
    {
        #region private declarations
        ReadOnlyCollection<byte> m_aR2;
        #endregion

        #region public properties
        public ReadOnlyCollection<byte> AR2
        {
            get
            {
                if (this.m_aR2 == null)
                {
                    var internalList = new List<byte>();
                    this.m_aR2 = new ReadOnlyCollection<byte>(internalList);
                }
                return this.m_aR2;
            }
            internal set
            {
                this.m_aR2 = value;
            }
        }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> internalList = new List<byte>(8);
            for (int i = 0; i < 8; i++)
                internalList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

            this.AR2 = new ReadOnlyCollection<byte>(internalList);
        }
    }


}
