#region Using Directives

using System;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages
{
    namespace Quavilor
    {
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IeServingCellMeasurement
        {
            #region Variable Declaration

            private ushort m_arfcn;

            private IeQuavilorBsic m_bsic;

            private ushort m_rxLev;

            private ushort m_rxLevFull;

            private ushort m_rxQualFull;

            private ushort m_rxLevSub;

            private ushort m_rxQualSub;

            private ushort m_txLev;

            #endregion

            #region Properties

            public ushort Arfcn
            {
                get
                {
                    return this.m_arfcn;
                }
                internal set
                {
                    this.m_arfcn = value;
                }
            }

            public IeQuavilorBsic Bsic
            {
                get
                {
                    return this.m_bsic;
                }
                internal set
                {
                    this.m_bsic = value;
                }
            }

            public ushort RxLev
            {
                get
                {
                    return this.m_rxLev;
                }
                internal set
                {
                    this.m_rxLev = value;
                }
            }

            public ushort RxLevFull
            {
                get
                {
                    return this.m_rxLevFull;
                }
                internal set
                {
                    this.m_rxLevFull = value;
                }
            }

            public ushort RxQualFull
            {
                get
                {
                    return this.m_rxQualFull;
                }
                internal set
                {
                    this.m_rxQualFull = value;
                }
            }

            public ushort RxLevSub
            {
                get
                {
                    return this.m_rxLevSub;
                }
                internal set
                {
                    this.m_rxLevSub = value;
                }
            }

            public ushort RxQualSub
            {
                get
                {
                    return this.m_rxQualSub;
                }
                internal set
                {
                    this.m_rxQualSub = value;
                }
            }

            public ushort TxLev
            {
                get
                {
                    return this.m_txLev;
                }
                internal set
                {
                    this.m_txLev = value;
                }
            }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                IeQuavilorBsic bsic = new IeQuavilorBsic();
                bsic.Decode(frame, cursor, context);
                this.Bsic = bsic;
                cursor.Move(8);
                this.RxLev = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.RxLevFull = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.RxQualFull = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.RxLevSub = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.RxQualSub = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.TxLev = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            #endregion
        }
    }
}
