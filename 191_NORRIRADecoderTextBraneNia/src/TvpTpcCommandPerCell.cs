using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;


using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)21263/*0x530F*/)]
    [System.ComponentModel.DisplayNameAttribute("TPC Command Per Cell")]
    public static class TvpTpcCommandPerCell
    {
        #region Private

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpTpcCommandPerCell message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                //try format custom format for this message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.TvpTpcCommandPerCell", Assembly.GetExecutingAssembly());

                if (null != formatMessageMethod)
                {
                    //invoke format method
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                //Format by self
                string tempString = String.Empty;
                if (null != message.ListOfLastTransmitted_DPCCH)
                {
                    formatData.BeginArray("ListOfLastTransmitted_DPCCH", String.Empty);
                    foreach (var v in message.ListOfLastTransmitted_DPCCH)
                    {
                        tempString = String.Format("NumberOfCells: {0} TPC: {1}", v.NumberOfCells, v.TpcCommand);
                        formatData.BeginArrayItem(tempString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #endregion

        #region MessageFormatter method.

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool stateChanged = false;
            var m = message as NORRIRA.Decoder.Messages.BraneNia.TvpTpcCommandPerCell;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                stateChanged = true;
            }
            return stateChanged;
        }

        #endregion
    }
}
