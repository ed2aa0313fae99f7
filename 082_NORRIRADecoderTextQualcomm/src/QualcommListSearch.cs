using System;
using System.Collections.Generic;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using TextUtility = NORRIRA.Decoder.Framework.Text.TextUtility;
using IdentityRepository = NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommListSearch)]
    [System.ComponentModel.DisplayName("List Search v1")]
    public static class QualcommListSearch
    {


        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommListSearch message,
            FormatData formatData,
            TextDecoderContext context)
        {

            #pragma warning disable 0219

            #pragma warning restore 0219

            if ( message.TryDecodeMessage())
            {

                System.Reflection.MethodInfo formatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatMessageMethodInfo != null)
                {
                    formatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                #region FreqHyp - FreqHyp
				formatData.AddField
				(		
					"FreqHyp", 
					message.FreqHyp);  
                #endregion //FreqHyp - FreqHyp

                #region 	LpqHpq - LpqHpq
                String s_LpqHpq = string.Empty;
                if (message.LpqHpq == 0)
                {
                    s_LpqHpq = " (Low Priority Queue)";
                }
                else
                {
                    if (message.LpqHpq == 1)
                    {
                        s_LpqHpq = " (High Priority Queue)";
                    }
                    else
                    {
                        s_LpqHpq = " (Reserved)";
                    }
                }
                formatData.AddField
                (
                    "LpqHpq",
                    s_LpqHpq,
                    new object[0]);
                #endregion //LpqHpq - LpqHpq

                #region 	OffMode - OffMode
                String s_OffMode = string.Empty;
                if (message.OffMode == 0)
                {
                    s_OffMode = " (Do Absolute Power)";
                }
                else
                {
                    if (message.OffMode == 1)
                    {
                        s_OffMode = " (Absolute Power Not Done)";
                    }
                    else
                    {
                        s_OffMode = " (Reserved)";
                    }
                }
                formatData.AddField
                (
                    "OffMode",
                    s_OffMode,
                    new object[0]);
                #endregion //OffMode - OffMode

                #region 	NumPeakLpq - NumPeakLpq
                formatData.AddField
                (
                    "NumPeakLpq",
                    message.NumPeakLpq);
                #endregion //NumPeakLpq - NumPeakLpq

                #region 	NumPeakHpq - NumPeakHpq
                formatData.AddField
                (
                    "NumPeakHpq",
                    message.NumPeakHpq);
                #endregion //NumPeakHpq - NumPeakHpq

                #region 	EnrThresholdLpq - EnrThresholdLpq
                formatData.AddField
                (
                    "EnrThresholdLpq",
                    message.EnrThresholdLpq);
                #endregion //EnrThresholdLpq - EnrThresholdLpq

                #region 	EnrThresholdHpq - EnrThresholdHpq
                formatData.AddField
                (
                    "EnrThresholdHpq",
                    message.EnrThresholdHpq);
                #endregion //EnrThresholdHpq - EnrThresholdHpq

                #region 	NumTaskSpec - NumTaskSpec
                formatData.AddField
                (
                    "NumTaskSpec",
                    message.NumTaskSpec);
                #endregion //NumTaskSpec - NumTaskSpec


                #region 	TaskArray - TaskArray
                if (message.TaskArray != null)
                {
                    formatData.BeginArray("TaskArray", string.Empty);

                    const string indexFormat = "";
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeListSearchTask itemTaskArray in message.TaskArray)
                    {
                        formatData.BeginArrayItem(indexFormat);
                        IeListSearchTask.FormatIE(itemTaskArray,
                            formatData,
                            context);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                #endregion 	//TaskArray - TaskArray


                #region 	NumTasksFin - NumTasksFin
                formatData.AddField
                (
                    "NumTasksFin",
                    message.NumTasksFin);
                #endregion //NumTasksFin - NumTasksFin


                #region 	FinishedTaskArray - FinishedTaskArray
                if (message.FinishedTaskArray != null)
                {
                    formatData.BeginArray("FinishedTaskArray", string.Empty);

                    const string indexFormat = "";
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTask itemFinishedTaskArray in message.FinishedTaskArray)
                    {
                        formatData.BeginArrayItem(indexFormat);
                        IeFinishedTask.FormatIE(itemFinishedTaskArray,
                            formatData,
                            context);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                #endregion 	//FinishedTaskArray - FinishedTaskArray

            }

        }

        public static bool FormatMessage(	DataModel.Message message,
             FormatData    formatData,
            TextDecoderContext context)
        {

            bool isMsgValid = false;
            // See if the DataModel.Message was successfully converted to the correct type
            NORRIRA.Decoder.Messages.Qualcomm.QualcommListSearch msg =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommListSearch;
            if (msg != null)
            {
                FormatMessage(msg,
     formatData,
                    context);
                isMsgValid = true;
            }
            return isMsgValid;
        }

    }//END CLASS DEFINITION QualcommListSearch



}
