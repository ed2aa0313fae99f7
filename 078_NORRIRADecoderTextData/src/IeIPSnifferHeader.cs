using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.Data.BitMaskTables;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This static class has only static members which are used to format
    /// the internal element IeIPSnifferHeader. This class is automatically 
    /// generated based on IeIPSnifferHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIPSnifferHeader
    {
        /// <summary>
        /// This method formats the internal element IeIPSnifferHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeIPSnifferHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeIPSnifferHeader ie, FormatData formatData, TextDecoderContext context)
        {
            //Format Byte
            formatData.AddField("HeaderType", ie.HeaderType);

            //Format UInt32
            formatData.AddField("TimestampHigh", ie.TimestampHigh);

            //Format UInt32
            formatData.AddField("TimestampLow", ie.TimestampLow);

            //Format IE
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.GetName(ie.PacketSizeStartPosition), NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.GetValueText(ie.PacketSizeStartPosition));

            NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.FormatIE(ie.PacketSizeStartPosition, formatData, context);

            formatData.EndIE();

            //Format UInt16
            formatData.AddField("CapturedPacketSize", ie.CapturedPacketSize);

            //Format UInt32
            formatData.AddField("RealPacketSize", ie.RealPacketSize);

            //Format (ServiceType)
            if(ie.OptionalServiceType!=null){
                string serviceTye = string.Empty;
                serviceTye = string.Format("{0}",ServiceTypeTable.Lookup(ie.OptionalServiceType.Value));    
                formatData.AddField("ServiceType", serviceTye);

                string snifferDirection = string.Empty;
                snifferDirection = string.Format("{0}", ie.OptionalSnifferDirection);   
                formatData.AddField("SnifferDirection", snifferDirection);

                if (ie.OptionalServiceInstanceIdentity != null)
                {
                    //Format (Byte)
                    formatData.AddField("ServiceInstanceIdentity", ie.OptionalServiceInstanceIdentity);
                }

                if (ie.OptionalServiceSessionIdentity !=null)
                {
                    //Format (UInt32)
                    formatData.AddField("ServiceSessionIdentity", ie.OptionalServiceSessionIdentity);
                }

                if(ie.OptionalSniffingFilterMode!=null)
                {
                    string sniffingFilterMode =  string.Empty;
                    sniffingFilterMode = string.Format("{0}",ie.OptionalSniffingFilterMode);    

                    //Format (Byte)
                    formatData.AddField("SniffingFilterMode", sniffingFilterMode);
                }

                //Format (Byte)
                if (ie.OptionalMediaType != null)
                {
                    formatData.AddField("MediaType", ie.OptionalMediaType);
                }
            }


        
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeIPSnifferHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeIPSnifferHeader ie)
        {
            return "IPSnifferHeader";
        }
    }
}
