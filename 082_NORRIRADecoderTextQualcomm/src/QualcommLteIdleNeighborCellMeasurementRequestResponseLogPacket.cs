#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using KeyValuePair = System.Collections.Generic.KeyValuePair <string, string>;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

using _DataModel = NORRIRA.DataModel;
using _Messages = NORRIRA.Decoder.Messages.Qualcomm;
using _Text = NORRIRA.Decoder.Framework.Text;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("ML1 Idle Neighbor Cell Measurement Request/Response")]
    [Message(MessageIdentity.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket
    {
        #region Public Methods

        public static bool FormatMessage(_DataModel.Message message, _Text.FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is _Messages.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket)
            {
                FormatMessage((_Messages.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket)message, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion

        #region Private Methods

        private static void FormatMessage(_Messages.QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket message, _Text.FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Format_Common_Contents", typeof(QualcommLteIdleNeighborCellMeasurementRequestResponseLogPacket).Assembly);
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Version", message.Version);

                formatData.AddField("Number Subpackets",message.NumberSubpackets);
                if (message.Subpackets != null)
                {
                    formatData.BeginArray("Subpackets", string.Empty);
                    foreach (_Messages.IeIdleModeLogSubpacketStructure idleModeLogSubpacketStructure  in message.Subpackets)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeIdleModeLogSubpacketStructure.GetName(idleModeLogSubpacketStructure), IeIdleModeLogSubpacketStructure.GetValueText(idleModeLogSubpacketStructure));
                        IeIdleModeLogSubpacketStructure.FormatIE(idleModeLogSubpacketStructure, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                 }
            }
        }

        #endregion
    }
}
