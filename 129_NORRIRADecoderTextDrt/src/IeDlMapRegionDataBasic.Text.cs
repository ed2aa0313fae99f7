using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapRegionDataBasic
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataBasic ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
            formatData.AddField("Subchannel Offset", ie.SubchannelOffset);
            formatData.BeginIE( IeBoostingType.GetName( ie.Boosting ), IeBoostingType.GetValueText( ie.Boosting ) );
            IeBoostingType.FormatIE( ie.Boosting, formatData, context);
            formatData.EndIE();
            formatData.AddField("Num. OFDMA Symbols", ie.NumOfdmaSymbols);
            formatData.AddField("# of Subchannels", ie.NumSubchannels);
            formatData.BeginIE( IeMatrixIndType.GetName( ie.MatrixInd ), IeMatrixIndType.GetValueText( ie.MatrixInd ) );
            IeMatrixIndType.FormatIE( ie.MatrixInd, formatData, context);
            formatData.EndIE();
            formatData.AddField("Num. Layers", ie.NumLayers);
            formatData.AddField("Number of Layer Data Basic", ie.numberOfLayerDataBasic);
            var i16 = string.Empty;
            if(ie.DlMapLayerDataBasicList != null)
            {
                formatData.BeginArray("Dl Map Layer Data Basic List", string.Empty);
                foreach( var item in ie.DlMapLayerDataBasicList )
                {
                    formatData.BeginArrayItem( i16 );
            formatData.BeginIE( IeDlMapLayerDataBasic.GetName( item ), IeDlMapLayerDataBasic.GetValueText( item ) );
            IeDlMapLayerDataBasic.FormatIE( item, formatData, context);
            formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataBasic ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataBasic ie)
        {
            return "DL-MAP Region Data IE Basic";
        }
    }
}
