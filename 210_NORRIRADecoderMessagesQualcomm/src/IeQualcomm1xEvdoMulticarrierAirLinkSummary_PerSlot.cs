using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot
    {
        public QualcommEvDoDRCRate PredictedDRC { get; internal set; }
        public IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr BASPSinr { get; internal set; }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            int _PredictedDRC = ( int )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
            PredictedDRC = ( QualcommEvDoDRCRate )_PredictedDRC;
            {
                var baspSinr = new IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr();
                baspSinr.Decode( frame, cursor, context, PredictedDRC );
                BASPSinr = baspSinr;
            }
        }
    }
}
