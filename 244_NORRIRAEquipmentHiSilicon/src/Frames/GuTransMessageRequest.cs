/*
 * Builds a GU request frame of category TransTestOfGu, passing the message id and payload values
 * on to GenericGuMessageRequest.
 */
using System;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class GuTransMessageRequest : GenericGuMessageRequest
    {
        /// <summary>
        /// Report type and report period default to 0.
        /// </summary>
        public GuTransMessageRequest(UeCommandRequestId710 messageId, byte command, byte reportType = 0, ushort reportPeriod = 0)
            : base(CatType.TransTestOfGu,
                messageId,
                command,
                reportType,
                reportPeriod)
        {
        }
    }
}
