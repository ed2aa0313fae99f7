using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeUlMapMimoUlChaseHarqSbBrstIe
    {
        private ReadOnlyCollection<IeUlMapMimoLayerData> m_mimoLayerDataList;
        private byte m_muIndicator;
        private byte m_dedicatedMimoUlCntrlInd;
        private byte m_ackDisable;
        private ushort m_rcid;
        private IeUlMapDedicatedMimoUlCntrlIe m_dedicatedMimoUlCntrlIeInfo;
        private byte m_matrixIndicator;
        private ushort m_duration;
        private ushort m_numberOfMimoLayerData;
        public byte MuIndicator
        {
            get
            {
                return this.m_muIndicator;
            }

            internal set
            {
                this.m_muIndicator = value;
            }
        }
        public byte DedicatedMimoUlCntrlInd
        {
            get
            {
                return this.m_dedicatedMimoUlCntrlInd;
            }

            internal set
            {
                this.m_dedicatedMimoUlCntrlInd = value;
            }
        }
        public byte AckDisable
        {
            get
            {
                return this.m_ackDisable;
            }

            internal set
            {
                this.m_ackDisable = value;
            }
        }
        public ushort Rcid
        {
            get
            {
                return this.m_rcid;
            }

            internal set
            {
                this.m_rcid = value;
            }
        }
        public IeUlMapDedicatedMimoUlCntrlIe DedicatedMimoUlCntrlIeInfo
        {
            get
            {
                return this.m_dedicatedMimoUlCntrlIeInfo;
            }

            internal set
            {
                this.m_dedicatedMimoUlCntrlIeInfo = value;
            }
        }
        public byte MatrixIndicator
        {
            get
            {
                return this.m_matrixIndicator;
            }

            internal set
            {
                this.m_matrixIndicator = value;
            }
        }
        public ushort Duration
        {
            get
            {
                return this.m_duration;
            }

            internal set
            {
                this.m_duration = value;
            }
        }
        public ushort numberOfMimoLayerData
        {
            get
            {
                return this.m_numberOfMimoLayerData;
            }

            internal set
            {
                this.m_numberOfMimoLayerData = value;
            }
        }
        public ReadOnlyCollection<IeUlMapMimoLayerData> MimoLayerDataList
        {
            get
            {
                if ( this.m_mimoLayerDataList == null )
                {
                    this.m_mimoLayerDataList = new ReadOnlyCollection<IeUlMapMimoLayerData>( new List<IeUlMapMimoLayerData>() );
                }

                return this.m_mimoLayerDataList;
            }

            internal set
            {
                this.m_mimoLayerDataList = value;
            }
        }
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this.MuIndicator = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            this.DedicatedMimoUlCntrlInd = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            this.AckDisable = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            this.Rcid = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            IeUlMapDedicatedMimoUlCntrlIe dedicatedMimoUlCntrlIeInfo = new IeUlMapDedicatedMimoUlCntrlIe();
            dedicatedMimoUlCntrlIeInfo.Decode( frame, cursor, context );
            this.DedicatedMimoUlCntrlIeInfo = dedicatedMimoUlCntrlIeInfo;
            this.MatrixIndicator = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            this.Duration = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            this.numberOfMimoLayerData = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            int numberOfElementsTomimoLayerData = this.numberOfMimoLayerData;
            List<IeUlMapMimoLayerData> mimoLayerDataList = new List<IeUlMapMimoLayerData>( numberOfElementsTomimoLayerData );

            for ( int counter = 0; counter < this.numberOfMimoLayerData; counter++ )
            {
                // Stop once the defined upper limit is reached.
                if ( counter >= 0x10000 )
                    break;

                IeUlMapMimoLayerData element = new IeUlMapMimoLayerData();
                element.Decode( frame, cursor, context );
                mimoLayerDataList.Add( element );
            }

            this.MimoLayerDataList = new ReadOnlyCollection<IeUlMapMimoLayerData>( mimoLayerDataList );
        }
    }
}
