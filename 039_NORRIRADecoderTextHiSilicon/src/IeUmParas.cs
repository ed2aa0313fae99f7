namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUmParas
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUmParas ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("largestPduSize", ie.largestPduSize);
            formatData.AddField("dlRlcLiSize", ie.dlRlcLiSize);
            string noExplicitDiscardStr = string.Empty;
            
            if (ie.noExplicitDiscard == 255) {
                noExplicitDiscardStr = "N/A";
            } 
            else {
                noExplicitDiscardStr = string.Format("{0}", ie.noExplicitDiscard );
            }
            
            formatData.AddField("noExplicitDiscard", noExplicitDiscardStr);
            string timerOSDStr = string.Empty;
            
            if (ie.timerOSD == 255) {
                timerOSDStr = "N/A";
            } 
            else {
                timerOSDStr = string.Format("{0}", ie.timerOSD );
            }
            
            formatData.AddField("timerOSD", timerOSDStr);
            string windowSizeOSDStr = string.Empty;
            
            if (ie.windowSizeOSD == 255) {
                windowSizeOSDStr = "N/A";
            } 
            else {
                windowSizeOSDStr = string.Format("{0}", ie.windowSizeOSD );
            }
            
            formatData.AddField("windowSizeOSD", windowSizeOSDStr);
            string timerDARStr = string.Empty;
            
            if (ie.timerDAR == 255) {
                timerDARStr = "N/A";
            } 
            else {
                timerDARStr = string.Format("{0}", ie.timerDAR );
            }
            
            formatData.AddField("timerDAR", timerDARStr);
            string windowSizeDARStr = string.Empty;
            if (ie.windowSizeDAR == 255) {
                windowSizeDARStr = "N/A";
            } 
            else {
                windowSizeDARStr = string.Format("{0}", ie.windowSizeDAR );
            }
            
            formatData.AddField("windowSizeDAR", windowSizeDARStr);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUmParas ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUmParas ie)
        {
            return "UM Paras";
        }
    }
}
