using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeQChatLocation 
/// DataModel specification mapped to 'IeQChatLocation'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQChatLocation
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQChatLocation.
        /// DataModel specification mapped to 'IeQChatLocation'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQChatLocation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalLocationEvdo != null)
            {
                var itemText = string.Empty;
                if (ie.OptionalLocationEvdo.SectorId != null)
                {
                    formatData.BeginArray("Sector Id:", string.Empty);
                    foreach (var item in ie.OptionalLocationEvdo.SectorId)
                    {
                        itemText = String.Format("{0}", item);
                        formatData.BeginArrayItem(itemText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (ie.OptionalLocation1x != null)
            {
                formatData.AddField("Pz Id:", ie.OptionalLocation1x.Pzid);
                formatData.AddField("Sid:", ie.OptionalLocation1x.Sid);
                formatData.AddField("Nid:", ie.OptionalLocation1x.Nid);
                formatData.AddField("PN Offset:", ie.OptionalLocation1x.PnOffset);
            }

            if (ie.OptionalLocationWcdma != null)
            {
                formatData.AddField("Cell Id:", ie.OptionalLocationWcdma.CellId);
                formatData.AddField("PLMN Id:", ie.OptionalLocationWcdma.PlmnId);
            }

            if (ie.OptionalLocationLte != null)
            {
                formatData.AddField("Cell Id:", ie.OptionalLocationLte.CellId);
                formatData.AddField("PLMN Id:", ie.OptionalLocationLte.PlmnId);
            }
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQChatLocation.
        /// DataModel specification mapped to 'IeQChatLocation'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQChatLocation ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeQChatLocation'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQChatLocation ie)
        {
            return "IeQChatLocation";
        }
    }
}
