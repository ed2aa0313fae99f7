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
    public class IeDlMapMatrixCData
    {
        private ReadOnlyCollection<IeDlMapMsData> m_dlMapMsDataList;
        private ushort m_numMs;
        private ushort m_numberOfDlMapMsData;
        public ushort NumMs
        {
            get
            {
                return this.m_numMs;
            }

            internal set
            {
                this.m_numMs = value;
            }
        }
        public ushort numberOfDlMapMsData
        {
            get
            {
                return this.m_numberOfDlMapMsData;
            }

            internal set
            {
                this.m_numberOfDlMapMsData = value;
            }
        }
        public ReadOnlyCollection<IeDlMapMsData> DlMapMsDataList
        {
            get
            {
                if ( this.m_dlMapMsDataList == null )
                {
                    this.m_dlMapMsDataList = new ReadOnlyCollection<IeDlMapMsData>( new List<IeDlMapMsData>() );
                }

                return this.m_dlMapMsDataList;
            }

            internal set
            {
                this.m_dlMapMsDataList = value;
            }
        }
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this.NumMs = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            this.numberOfDlMapMsData = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

            int numberOfElementsToDlMapMsData = this.numberOfDlMapMsData;
            List<IeDlMapMsData> dlMapMsDataList = new List<IeDlMapMsData>( numberOfElementsToDlMapMsData );

            for ( int counter = 0; counter < this.numberOfDlMapMsData; counter++ )
            {
                // Stop once the defined upper limit is reached.
                if ( counter >= 0x10000 )
                    break;

                IeDlMapMsData element = new IeDlMapMsData();
                element.Decode( frame, cursor, context );
                dlMapMsDataList.Add( element );
            }

            this.DlMapMsDataList = new ReadOnlyCollection<IeDlMapMsData>( dlMapMsDataList );
        }
    }
}
