using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using IMessage = NORRIRA.DataModel.Message;
using TvpMessageIdentifications = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.L1DpchFingersSir)]
    [DisplayName("DPCH Fingers SIR")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class TvpL1DpchFingersSir
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1DpchFingersSir message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpL1DpchFingersSir",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                //  DPCH Fingers Sir Values of each and every  in array -  
                if (message.DpchFingerSIRArray != null)
                {

                    formatData.BeginArray("DPCH Sir Array", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpL1DpchFingersSir.DpchFingerSIRArrayElement dpch_fingerssir_array_Element in message.DpchFingerSIRArray)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        //DPCH Finger SIR : Float LittleEndian FixedPoint Q9.6 Signed
                        formatData.AddField("Number of fingers", dpch_fingerssir_array_Element.NumOfFingers);//Number of Fingers

                        formatData.BeginIE(IeTvpFloatLittleEndian_FixedPoint_Q9_6.GetName(dpch_fingerssir_array_Element.SpcCmobSirCpic), IeTvpFloatLittleEndian_FixedPoint_Q9_6.GetValueText(dpch_fingerssir_array_Element.SpcCmobSirCpic));
                        {
                            IeTvpFloatLittleEndian_FixedPoint_Q9_6.FormatIE(dpch_fingerssir_array_Element.SpcCmobSirCpic, formatData, context);
                        }
                        formatData.EndIE();

                        //DPCH Finger SIR : End

                        //DPCH Finger SIR Array: Start

                        string finger_array = string.Empty;
                        if (dpch_fingerssir_array_Element.Fingerrray != null)
                        { 

                            formatData.BeginArray("Finger Array", String.Empty);
                            foreach (NORRIRA.Decoder.Messages.BraneNia.TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement SIR_pair in dpch_fingerssir_array_Element.Fingerrray)
                            {
                                formatData.BeginArrayItem(finger_array);
                                //FingerId
                                formatData.AddField("Finger Id", SIR_pair.FingerId);
                                //Finger sir
                                formatData.BeginIE(IeTvpFloatLittleEndian_FixedPoint_Q9_6.GetName(SIR_pair.SIR), IeTvpFloatLittleEndian_FixedPoint_Q9_6.GetValueText(SIR_pair.SIR));
                                {
                                    IeTvpFloatLittleEndian_FixedPoint_Q9_6.FormatIE(SIR_pair.SIR, formatData, context);
                                }
                                formatData.EndIE();
                                //Scrambling Code
                                formatData.AddField("Scrambling Code", SIR_pair.ScramblingCode);

                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }

                        //DPCH Finger SIR Array: End
                        //DpchFingerSIRArray End
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #region IMessageTextFormatter Members

        /// <summary>
        /// Implementation of the IMessageTextFormatter.FormatMessage interface that can format the specific message.
        /// </summary>
        /// <param name="message">Message to format as text.</param>
        /// <param name="formatData">Output receiver of formatted text.</param>
        /// <param name="context">Interpretation context.</param>
        /// <returns>True, if the <c>message</c> was a supported type and has been formatted.</returns>
        public static bool FormatMessage(IMessage message, FormatData formatData, TextDecoderContext context)
        {
            bool Tsm_Textformat = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpL1DpchFingersSir try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpL1DpchFingersSir;
            if (try_cast_Source != null)
            {
                FormatMessage(try_cast_Source, formatData, context);
                Tsm_Textformat = true;
            }
            return Tsm_Textformat;
        }
        #endregion

    }
}
