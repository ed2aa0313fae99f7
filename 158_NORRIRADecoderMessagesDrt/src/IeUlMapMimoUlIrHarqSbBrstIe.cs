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
    public class IeUlMapMimoUlIrHarqSbBrstIe
    {
        private ReadOnlyCollection<IeUlMapMimoIrLayerData> m_mimoIrLayerDataList;
        private byte m_muIndicator;
        private byte m_dedicatedMimoUlCntrlInd;
        private byte m_ackDisable;
        private ushort m_rcid;
        private IeUlMapDedicatedMimoUlCntrlIe m_dedicatedMimoUlCntrlIeInfo;
        private byte m_matrixIndicator;
        private ushort m_numSch;
        private ushort m_numberOfMimoIrLayerData;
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
        public ushort NumSch
        {
            get
            {
                return this.m_numSch;
            }

            internal set
            {
                this.m_numSch = value;
            }
        }
        public ushort numberOfMimoIrLayerData
        {
            get
            {
                return this.m_numberOfMimoIrLayerData;
            }

            internal set
            {
                this.m_numberOfMimoIrLayerData = value;
            }
        }
        public ReadOnlyCollection<IeUlMapMimoIrLayerData> MimoIrLayerDataList
        {
            get
            {
                if ( this.m_mimoIrLayerDataList == null )
                {
                    this.m_mimoIrLayerDataList = new ReadOnlyCollection<IeUlMapMimoIrLayerData>( new List<IeUlMapMimoIrLayerData>() );
                }

                return this.m_mimoIrLayerDataList;
            }

            internal set
            {
                this.m_mimoIrLayerDataList = value;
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
            this.NumSch = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            this.numberOfMimoIrLayerData = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            int numberOfElementsTomimoIrLayerData = this.numberOfMimoIrLayerData;
            List<IeUlMapMimoIrLayerData> mimoIrLayerDataList = new List<IeUlMapMimoIrLayerData>( numberOfElementsTomimoIrLayerData );

            for ( int counter = 0; counter < this.numberOfMimoIrLayerData; counter++ )
            {
                // Stop once the defined upper limit is reached.
                if ( counter >= 0x10000 )
                    break;

                IeUlMapMimoIrLayerData element = new IeUlMapMimoIrLayerData();
                element.Decode( frame, cursor, context );
                mimoIrLayerDataList.Add( element );
            }

            this.MimoIrLayerDataList = new ReadOnlyCollection<IeUlMapMimoIrLayerData>( mimoIrLayerDataList );
        }
    }
}
