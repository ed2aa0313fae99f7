/*
 * Turns a raw byte buffer received from the receiver into a typed Message object. Create is the
 * entry point: it calls InternalCreate, which reads the operation code from the bytes and picks
 * the matching response class in a switch. Message types derived from EnhancedMessage then get
 * their sub-elements set up. An ArgumentOutOfRangeException thrown while building any message is
 * traced and replaced by a CorruptData ErrorResponse. Codes the switch does not know fall back to
 * a plain Message, so a call that throws no other exception always returns a non-null object.
 */
using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.PCTEL.Application.Response;

namespace NORRIRA.Equipment.PCTEL.Application
{
    /// <summary>
    /// Stateless factory with only static members, so concurrent callers share no data inside it.
    /// </summary>
    internal class MessageFactory
    {
        /// <summary>
        /// Factory mthod for creating messages from byte arrays.
        /// </summary>
        static internal Message Create (byte[] value, int size)
        {
            Message newMessage = null;
            try
            {
                // Only ArgumentOutOfRangeException is handled here; any other exception thrown by
                // a message constructor or by SetupElements propagates to the caller.
                newMessage = InternalCreate(value, size);
            }
            catch (ArgumentOutOfRangeException e)
            {
                // The full exception text and its message both go into the critical trace, so the
                // trace keeps the stack as well as the summary.
                Tracer.Write(TraceCategory.PCTEL, TraceEventType.Critical, NORRIRA.Equipment.PCTEL.Application.Response.Response.ExceptionCreatingMessage,
                              e.ToString(), e.Message);
                if (e.InnerException != null)
                {
                    // The inner exception is traced as its own entry, because e.ToString() alone
                    // may not make the root cause easy to spot.
                    Tracer.Write(TraceCategory.PCTEL, TraceEventType.Critical, NORRIRA.Equipment.PCTEL.Application.Response.Response.ExceptionCreatingMessage,
                                  e.InnerException.ToString(), e.InnerException.Message);
                }
                // This substitute ErrorResponse is built outside InternalCreate, so it never
                // passes through the EnhancedMessage SetupElements step there.
                newMessage = new ErrorResponse(MessageStatus.CorruptData,NORRIRA.Equipment.PCTEL.Properties.Resources.StringCorruptDataReceived);
            }
            return newMessage;
        }

        /// <summary>
        /// Internal factory method for messages from byte arrays.
        /// </summary>
        /// <param name="value">Raw message bytes</param>
        /// <param name="size">Size of the message</param>
        /// <returns>The created message</returns>
        static private Message InternalCreate(byte[] value, int size)
        {
            Message message = null;
            // The ushort returned here is the only value used to pick the response type; no other
            // byte of the buffer affects the choice.
            ushort tmpOperationCode = Message.GetOperationCodeLong(value);
            
            switch (tmpOperationCode)
            {
                // Paired labels send both a unit-operation constant and a raw-operation constant
                // to the same response class. C# requires every case constant in a switch to be
                // distinct, so a new code whose ushort value equals an existing label will not
                // compile.
                case (ushort)UnitOperations.Resp:
                case (ushort)RawOperations.ErrorResponse:
                    message = new ErrorResponse(value, size);
                    break;
                case (ushort)UnitOperations.Inquiry:
                case (ushort)RawOperations.InquiryResponse:
                    // This local catch turns a malformed LX inquiry into an ErrorResponse inside
                    // InternalCreate. That message still reaches the post-processing below, and
                    // Create's critical trace is not written for this case.
                    try
                    {
                        message = new LX.Response.InquiryResponse(value, size);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        message = new NORRIRA.Equipment.PCTEL.Application.Response.ErrorResponse(MessageStatus.CorruptData,NORRIRA.Equipment.PCTEL.Properties.Resources.StringCorruptDataReceived);
                    }
                    break;
                case (ushort)SwPUnitOperations.Inquiry:
                case (ushort)RawOperations.SwPInquiryResponse:
                    message = new Pct.Response.InquiryResponse(value, size);
                    break;
                case (ushort)EXUnitOperations.Inquiry:
                case (ushort)RawOperations.EXInquiryResponse:
                    message = new EX.Response.InquiryResponse(value, size);
                    break;
                case (ushort)UnitOperations.ShellReset:
                    message = new ResetResponse(value, size);
                    break;
                case (ushort)UnitOperations.UserConfigureReceiver:
                    message = new EX.Response.UserConfigureReceiverResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.RssiScan:
                    message = new RssiScanResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.ColorCodeScan:
                    message = new ColorCodeScanResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.ImmediateColorCodeScan:
                    message = new EX.Response.ImmediateColorCodeScanResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.PilotScan:
                    message = new PilotScanResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.SpectrumAnalysis:
                    message = new SpectrumAnalysisResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.StopScan:
                    message = new StopScanResponse(value, size);
                    break;
                case (ushort)ExtendedOperations.CodeDomainScan:
                    message = new CodeDomainScanResponse(value, size);
                    break;
                case (ushort)RawOperations.ScanDataDrop:
                    message = new ScanDataDropResponse(value, size);
                    // The verbose trace is written only after the ScanDataDropResponse constructor
                    // returns, so nothing is logged if construction throws.
                    Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, NORRIRA.Equipment.PCTEL.Application.Response.Response.ScanDataDropped);
                    break;
                case (ushort)RawOperations.GpsInformation:
                    message = new GpsInformationResponse(value, size);
                    break;
                case (ushort)RawOperations.TimeslotScan:
                    message = new TimeslotScanResponse(value, size);
                    break;
                case (ushort)RawOperations.EnhancedTimeSlotScan:
                    message = new EX.Response.EnhancedTopNSignalScanResponse(value, size);
                    break;
                case (ushort)RawOperations.EnhancedTimeSlotScanData:
                    message = new EX.Response.EnhancedTopNSignalScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.TopNSignalScan:
                    message = new EX.Response.TopNSignalScanResponse(value, size);
                    break;
                case (ushort)RawOperations.ScanData:
                    message = new EX.Response.TopNSignalScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.TopNScanResponse:
                    message = new TopNScanResponse(value, size);
                    break;
                case (ushort)RawOperations.RssiScanData:
                    message = new RssiScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.ScanDataPilot:
                    message = new PilotScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.TimeslotScanData:
                    message = new TimeslotScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.ColorCode:
                    message = new ColorCodeScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.TopNScanData:
                    message = new TopNScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.ScanDataCodeDomain:
                    message = new CodeDomainScanDataReponse(value, size);
                    break;
                case (ushort)RawOperations.SpectrumAnalysisData:
                    message = new SpectrumScanDataResponse(value, size);
                    break;
                case (ushort)RawOperations.EnhancedPowerScan:
                    message = new EnhancedPowerScanResponse(value, size);
                    break;
                case (ushort)RawOperations.EnhancedPowerScanData:
                    message = new EnhancedPowerScanDataResponse(value, size);
                    break;

                case (ushort)RawOperations.BchTopNScan:
                    message = new EX.Response.BchTopNScanResponse(value, size);
                    break;
                case (ushort)RawOperations.BchTopNScanData:
                    message = new EX.Response.BchTopNScanDataResponse(value, size);
                    break;
                default:
                    // Unknown codes are logged with their numeric value and leave message null,
                    // which selects the generic fallback further down.
                    Tracer.Write(TraceCategory.PCTEL, TraceEventType.Warning, NORRIRA.Equipment.PCTEL.Application.Response.Response.UnknownMessageReceived, tmpOperationCode);
                    break;
            }
            // Post processing to setup the enhanced message sub-elements
            if (message != null)
            {
                // The "as" cast yields null for any message not derived from EnhancedMessage, so
                // only enhanced messages get SetupElements.
                EnhancedMessage tmp = message as EnhancedMessage;

                if (tmp != null)
                {
                    // SetupElements runs after the constructor has consumed the bytes, so the
                    // sub-elements are built from a fully constructed message.
                    tmp.SetupElements();
                }
            }
            else
            {
                // Every code not matched above, for example one newly added by the receiver,
                // becomes a generic Message marked ReceiverToServer, built from the same bytes and
                // size.
                message = new Message(value, size, Enums.Direction.ReceiverToServer);
            }
            // A constructor call never yields null, so every path reaching this line returns a
            // non-null message.
            return message;
        }


    }
}
