/*
 * Holds helpers for ETS USB frames. GetEtsLogData returns the frame's bytes from
 * MessageIdStartIndex to the end, and since that index is 0 this is the whole data.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Equipment.VIA.Messages
{
    static class EtsUsbFrameUtil
    {
        internal const Int32 SizeOfMessageId = 2;

        internal static NORRIRA.Core.Data GetEtsLogData(EtsUsbFrame message)
        {
            return message.Data.GetData(MessageIdStartIndex,
                                        message.Data.Count - MessageIdStartIndex);
        }

        internal static Int32 MessageIdStartIndex
        {
            get
            {
                return 0;
            }
        }
    }
}
