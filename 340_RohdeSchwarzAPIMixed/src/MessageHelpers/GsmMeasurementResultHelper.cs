/*
 * Turns native GSM measurement results into managed collections by walking singly linked lists of
 * native nodes. Each method reads the list head from a fixed byte offset in the SMeasResult and
 * copies each node's fields, also at fixed offsets, into a new result item. It maps the node's
 * channel index to a channel number through the scan settings, then follows the next pointer until
 * it is null.
 */
namespace RohdeSchwarz.API.Mixed.MessageHelpers
{
    using RohdeSchwarz.ViCom.GSM;
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;

    public unsafe class GsmMeasurementResultHelper
    {
        private static Collection<SchInfoResult> CreateSchInfoResults(SMeasResult* pResult, GsmScanSettings settings)
        {
            Collection<SchInfoResult> schInfoResults = new Collection<SchInfoResult>();
            // Pointers are read as 32-bit ints, so these offsets match that layout; a null head
            // yields an empty collection.
            ViCom.SchInfoList.SLinkedObject* pNext = (ViCom.SchInfoList.SLinkedObject*)*(int*)((byte*)pResult + 36);
            while (null != pNext)
            {
                SchInfoResult item = new SchInfoResult();
                item.TimeOfSlotInSeconds = *(double*)pNext;
                int channelIndex = *(int*)((byte*)pNext + 8);
                // An index at or past the count is traced as an error and ChannelNumber keeps its
                // default; the item is still added.
                if (channelIndex < settings.FrequencySettings.Count)
                {
                    item.ChannelNumber = (short)settings.FrequencySettings[channelIndex].ChannelNumber;
                }
                else
                {
                    Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Error, "Channel index out of range!", new object[0]);
                }
                item.IndicatorOfSchInfo = *(int*)((byte*)pNext + 12);
                item.IndicatorOfFirstSchInfo = *(int*)((byte*)pNext + 16);
                // The unsigned 16-bit value is reinterpreted as short, so values above 32767 turn
                // negative, for example 40000 becomes -25536.
                item.RawBsic = (short)(*(ushort*)((byte*)pNext + 20));
                item.FrameNumber = *(int*)((byte*)pNext + 24);
                item.IndicatorOfCellIdent = *(int*)((byte*)pNext + 28);
                schInfoResults.Add(item);
                // The next pointer at offset 32 ends the walk when it is zero.
                pNext = (ViCom.SchInfoList.SLinkedObject*)*(int*)((byte*)pNext + 32);
            }
            return schInfoResults;
        }

        private static Collection<BcchCellIdentification> CreateBcchCellIdentificationResults(SMeasResult* pResult, GsmScanSettings settings)
        {
            Collection<BcchCellIdentification> bcchCellIdentificationResults = new Collection<BcchCellIdentification>();
            // Same walk as the SCH list, but the head sits at offset 44 and the next pointer at
            // offset 24.
            ViCom.BcchCellIdentList.SLinkedObject* pNext = (ViCom.BcchCellIdentList.SLinkedObject*)*(int*)((byte*)pResult + 44);
            while (null != pNext)
            {
                BcchCellIdentification item = new BcchCellIdentification();
                item.TimeOfSlotInSeconds = *(double*)pNext;
                int channelIndex = *(int*)((byte*)pNext + 8);
                if (channelIndex < settings.FrequencySettings.Count)
                {
                    item.RawChannelNumber = (short)settings.FrequencySettings[channelIndex].ChannelNumber;
                }
                else
                {
                    Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Error, "Channel index out of range!", new object[0]);
                }
                item.Indicator = *(int*)((byte*)pNext + 12);
                // Hex and decimal offsets are mixed here: 0x10 is 16, 0x12 is 18, then 20, and
                // 0x16 is 22, giving four consecutive 16-bit fields.
                item.RawCellIdentity = (short)(*(ushort*)((byte*)pNext + 0x10));
                item.RawLocationAreaCode = (short)(*(ushort*)((byte*)pNext + 0x12));
                item.RawMobileCountryCode = (short)(*(ushort*)((byte*)pNext + 20));
                item.RawMobileNetworkCode = (short)(*(ushort*)((byte*)pNext + 0x16));
                bcchCellIdentificationResults.Add(item);
                pNext = (ViCom.BcchCellIdentList.SLinkedObject*)*(int*)((byte*)pNext + 24);
            }
            return bcchCellIdentificationResults;
        }

        public GsmMeasurementResultHelper()
        {
        }
    }
}
