using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Security;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

using DM = NORRIRA.DataModel;
using D = System.Diagnostics;
using G = System.Collections.Generic;
using M = NORRIRA.Decoder.Framework.MessageIdentification;
using SU = NORRIRA.Decoder.Text.SharedUtility;
using SM = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region GuGsmNCellsInd

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGuGsmNCellsInd)]
    [DisplayName("GSM NCells Data")]
    public static class HiSiliconGuGsmNCellsInd
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.HiSiliconGuGsmNCellsInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("ReportType", message.ReportType);
                formatData.AddField("CellNumber", message.CellNumber);
                string arrayItem = string.Empty;
                if (message.WasGNcell != null)
                {
                    formatData.BeginArray("WasGNcell", string.Empty);
                    foreach (var temp in message.WasGNcell)
                    {
                        formatData.BeginArrayItem(arrayItem);

                        //BEGIN WasGNcellList
                        formatData.BeginIE(IeWasGNcellList.GetName(temp), IeWasGNcellList.GetValueText(temp));
                        IeWasGNcellList.FormatIE(temp, formatData, context);
                        formatData.EndIE();
                        //END WasGNcellList

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool hasFormatted = false;
            var HiSiliconRegInfoReqMsg = message as Messages.HiSilicon.HiSiliconGuGsmNCellsInd;
            if (HiSiliconRegInfoReqMsg != null)
            {
                FormatMessage(HiSiliconRegInfoReqMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
