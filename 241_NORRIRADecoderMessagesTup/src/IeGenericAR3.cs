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
    /// Description of IeGenericAR3.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGenericAR3
    {

        #region private declarations
        ReadOnlyCollection<byte> m_aR3;
        #endregion

        #region public properties
        public ReadOnlyCollection<byte> AR3
        {
            get
            {
                if (this.m_aR3 == null)
                {
                    var internalList = new List<byte>();
                    this.m_aR3 = new ReadOnlyCollection<byte>(internalList);
                }
                return this.m_aR3;
            }
            internal set
            {
                this.m_aR3 = value;
            }
        }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> internalList = new List<byte>(4);
            for (int i=0; i<4; i++ )
                internalList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

            this.AR3 = new ReadOnlyCollection<byte>(internalList);
        }
    }


}
