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
    /// Description of IeGenericUnitType.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGenericUnitType
    {
        #region private declarations
        ReadOnlyCollection<byte> m_unitType;
        #endregion

        #region public properties
        public ReadOnlyCollection<byte> UnitType
        {
            get
            {
                if (this.m_unitType == null)
                {
                    var internalList = new List<byte>();
                    this.m_unitType = new ReadOnlyCollection<byte>(internalList);
                }
                return this.m_unitType;
            }
            internal set
            {
                this.m_unitType = value;
            }
        }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> internalList = new List<byte>(2);
            for (int i = 0; i < 2; i++)
                internalList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

            this.UnitType = new ReadOnlyCollection<byte>(internalList);
        }
    }


}
