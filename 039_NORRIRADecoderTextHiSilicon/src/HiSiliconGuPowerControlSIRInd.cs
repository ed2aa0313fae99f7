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
    #region GuPowerControlSIRInd

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGuPowerControlSIRInd)]
    [DisplayName("GU Power Control SIR Data")]
    public static class HiSiliconGuPowerControlSIRInd
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.HiSiliconGuPowerControlSIRInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] {message, formatData, context});
                }

                formatData.AddField("CarrierNum", message.CarrierNum);
                //BEGIN PowerControlSIR
                string arrayItem = string.Empty;
                if (message.PowerControlSIR != null)
                {
                    formatData.BeginArray("PowerControlSIR", string.Empty);
                    foreach (var temp in message.PowerControlSIR)
                    {
                        formatData.BeginArrayItem(arrayItem);
                      
                        //BEGIN PowerControlSIRContents
                        formatData.BeginIE(IePowerControlSIRContents.GetName(temp), IePowerControlSIRContents.GetValueText(temp));
                        IePowerControlSIRContents.FormatIE(temp, formatData, context);
                        formatData.EndIE();
                        //END PowerControlSIRContents
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                //END PowerControlSIR
            }
        }

        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool hasFormatted = false;
            var HiSiliconGuPowerControlSIRIndMsg = message as Messages.HiSilicon.HiSiliconGuPowerControlSIRInd;
            if (HiSiliconGuPowerControlSIRIndMsg != null)
            {
                FormatMessage(HiSiliconGuPowerControlSIRIndMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
