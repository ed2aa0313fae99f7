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
        public class IeMmGeneral
        {
            #region Variable Declaration

            private QuavilorGmmState m_gmmState;

            private QuavilorMmState m_mmState;

            private uint m_ptmsi;

            private QuavilorServiceState m_serviceState;

            private uint m_rac;

            private ushort m_lac;

            private uint m_tmsi;

            private QuavilorDomainRejectCause m_psDomainRejectCause;

            private QuavilorDomainRejectCause m_csDomainRejectCause;

            private QuavilorNetworkOperationMode m_networkOperationMode;

            private QuavilorMsOperationMode m_msOperationMode;

            #endregion

            #region Properties

            public QuavilorGmmState GmmState
            {
                get
                {
                    return this.m_gmmState;
                }
                internal set
                {
                    this.m_gmmState = value;
                }
            }

            public QuavilorMmState MmState
            {
                get
                {
                    return this.m_mmState;
                }
                internal set
                {
                    this.m_mmState = value;
                }
            }

            public uint Ptmsi
            {
                get
                {
                    return this.m_ptmsi;
                }
                internal set
                {
                    this.m_ptmsi = value;
                }
            }

            public QuavilorServiceState ServiceState
            {
                get
                {
                    return this.m_serviceState;
                }
                internal set
                {
                    this.m_serviceState = value;
                }
            }

            public uint Rac
            {
                get
                {
                    return this.m_rac;
                }
                internal set
                {
                    this.m_rac = value;
                }
            }

            public ushort Lac
            {
                get
                {
                    return this.m_lac;
                }
                internal set
                {
                    this.m_lac = value;
                }
            }

            public uint Tmsi
            {
                get
                {
                    return this.m_tmsi;
                }
                internal set
                {
                    this.m_tmsi = value;
                }
            }

            public QuavilorDomainRejectCause PsDomainRejectCause
            {
                get
                {
                    return this.m_psDomainRejectCause;
                }
                internal set
                {
                    this.m_psDomainRejectCause = value;
                }
            }

            public QuavilorDomainRejectCause CsDomainRejectCause
            {
                get
                {
                    return this.m_csDomainRejectCause;
                }
                internal set
                {
                    this.m_csDomainRejectCause = value;
                }
            }

            public QuavilorNetworkOperationMode NetworkOperationMode
            {
                get
                {
                    return this.m_networkOperationMode;
                }
                internal set
                {
                    this.m_networkOperationMode = value;
                }
            }

            public QuavilorMsOperationMode MsOperationMode
            {
                get
                {
                    return this.m_msOperationMode;
                }
                internal set
                {
                    this.m_msOperationMode = value;
                }
            }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(8);
                this.GmmState = (QuavilorGmmState)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.MmState = (QuavilorMmState)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.Ptmsi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.ServiceState = (QuavilorServiceState)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.Rac = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Lac = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Tmsi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.PsDomainRejectCause = (QuavilorDomainRejectCause)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CsDomainRejectCause = (QuavilorDomainRejectCause)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.NetworkOperationMode = (QuavilorNetworkOperationMode)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.MsOperationMode = (QuavilorMsOperationMode)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }

            #endregion
        }
    }
}
