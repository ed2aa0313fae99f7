using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeDlMapAasSdmaEncDataUnion
    {
        private IeAasSdmaEncodingMode m_determinator;
        private IeDlMapEncodingDataNoHarq m_noHarq;
        private IeDlMapEncodingDataHarqChase m_harqChase;
        private IeDlMapEncodingDataHarqIr m_harqIr;
        private IeDlMapEncodingDataHarqCcIr m_harqCcIr;
        public IeAasSdmaEncodingMode determinator
        {
            get
            {
                return this.m_determinator;
            }

            internal set
            {
                this.m_determinator = value;
            }
        }
        public IeDlMapEncodingDataNoHarq NoHarq
        {
            get
            {
                return this.m_noHarq;
            }

            internal set
            {
                this.m_noHarq = value;
            }
        }
        public IeDlMapEncodingDataHarqChase HarqChase
        {
            get
            {
                return this.m_harqChase;
            }

            internal set
            {
                this.m_harqChase = value;
            }
        }
        public IeDlMapEncodingDataHarqIr HarqIr
        {
            get
            {
                return this.m_harqIr;
            }

            internal set
            {
                this.m_harqIr = value;
            }
        }
        public IeDlMapEncodingDataHarqCcIr HarqCcIr
        {
            get
            {
                return this.m_harqCcIr;
            }

            internal set
            {
                this.m_harqCcIr = value;
            }
        }
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAasSdmaEncodingMode determinator = new IeAasSdmaEncodingMode();
            determinator.Decode( frame, cursor, context );
            this.determinator = determinator;

            IeDlMapEncodingDataNoHarq noHarq = new IeDlMapEncodingDataNoHarq();
            noHarq.Decode( frame, cursor, context );
            this.NoHarq = noHarq;

            IeDlMapEncodingDataHarqChase harqChase = new IeDlMapEncodingDataHarqChase();
            harqChase.Decode( frame, cursor, context );
            this.HarqChase = harqChase;

            IeDlMapEncodingDataHarqIr harqIr = new IeDlMapEncodingDataHarqIr();
            harqIr.Decode( frame, cursor, context );
            this.HarqIr = harqIr;

            IeDlMapEncodingDataHarqCcIr harqCcIr = new IeDlMapEncodingDataHarqCcIr();
            harqCcIr.Decode( frame, cursor, context );
            this.HarqCcIr = harqCcIr;
        }
    }
}
