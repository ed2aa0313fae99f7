/*
 * Builds response objects for replies from the equipment, picking the response identity from one
 * of two static request-to-response tables that the static constructor fills once. The public
 * entry points for text and binary replies pass on to private overloads that take an ErrorCode.
 * The overload with a string error code first converts that string with ErrorCodeParser. The text
 * path builds a specialised response type for three identities and a GenericResponse for the rest.
 * The binary path always builds a GenericResponse and traces a hex dump of the bytes, and both
 * paths return null when the request is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Rendalor.Messages.Common;
using NORRIRA.Equipment.Rendalor.Messages.Enums;
using NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Rendalor.Messages
{
    /// <summary>
    /// Instantiates RendalorResponse objects according to requests
    /// </summary>
    internal sealed class MessageFactory
    {
        /// <summary>
        /// Map between Request and Expected Response.
        /// </summary>
        private static Dictionary<MessageIdentity, MessageIdentity> m_messageMap;
        /// <summary>
        /// Lookup table for the binary path, kept apart from m_messageMap so the same request
        /// identity, such as LogDataQuery, can map differently on each path; only the two keys
        /// added below resolve here.
        /// </summary>
        private static Dictionary<MessageIdentity, MessageIdentity> m_messageMapBinary;

        /// <summary>
        /// Runs once before the class is first used, so both tables are complete before any Create
        /// method reads them; Dictionary.Add throws on a repeated key, so each request identity can
        /// appear only once per table.
        /// </summary>
        static MessageFactory()
        {
            m_messageMap = new Dictionary<MessageIdentity, MessageIdentity>();
            m_messageMap.Add(MessageIdentity.InEqpIdDisConnect, MessageIdentity.ExecEqpIdDisConnect); // EDEI? = AI
            m_messageMap.Add(MessageIdentity.ExecReset, MessageIdentity.XExecReset);     // AA = AE
            m_messageMap.Add(MessageIdentity.ExecEqpId, MessageIdentity.XExecEqpId);
            m_messageMap.Add(MessageIdentity.InMeasurementStart, MessageIdentity.ExecMeasurementStart); // EMA = AME
            m_messageMap.Add(MessageIdentity.InMeasurementStop, MessageIdentity.ExecMeasurementStop); // EMB = AMF
            m_messageMap.Add(MessageIdentity.InMeasurementRelease, MessageIdentity.ExecMeasurementRelease); // EMD = AMH

            m_messageMap.Add(MessageIdentity.InParameterWcdmaCarrierFrequency, MessageIdentity.ExecParameterWcdmaCarrierFrequency); // EMIWNC* = AMIWOC*

            m_messageMap.Add(MessageIdentity.InBtsInformationWcdmaCarrier2, MessageIdentity.ExecBtsInformationWcdmaCarrier2); // EBIWNC = ABIWOC
            m_messageMap.Add(MessageIdentity.InBtsInformationWcdmaScramblingCode, MessageIdentity.ExecBtsInformationWcdmaScramblingCode); // EBIWNS = ABIWOS
            m_messageMap.Add(MessageIdentity.InBtsInformationWcdmaChannelCondition, MessageIdentity.ExecBtsInformationWcdmaChannelCondition); // EBIWNP = ABIWOP
            m_messageMap.Add(MessageIdentity.InWcdmaCdOneShotMeasure, MessageIdentity.ExecWcdmaCdOneShotMeasure); // EBORM = ABORM
            m_messageMap.Add(MessageIdentity.InDiversity, MessageIdentity.ExecDiversity);

            m_messageMap.Add(MessageIdentity.WcdmaDemodulationCycleInformationConfigQuery, MessageIdentity.WcdmaDemodulationCycleInformationConfigResponse); 
            m_messageMap.Add(MessageIdentity.WcdmaDemodulationScrCodeListQuery, MessageIdentity.WcdmaDemodulationScrCodeListResponse);
            m_messageMap.Add(MessageIdentity.LogDataStartStopCommand, MessageIdentity.LogDataStartStopResponse);
            m_messageMap.Add(MessageIdentity.AckResponse, MessageIdentity.NakResponse);
            m_messageMap.Add(MessageIdentity.LogDataQuery, MessageIdentity.LogDataResponse);
            // Keys must be unique but values need not be: LogDataQuery and LogDataClearCommand
            // both expect LogDataResponse.
            m_messageMap.Add(MessageIdentity.LogDataClearCommand, MessageIdentity.LogDataResponse);

            // The value here is XExecMeasurementStart, which CreateResponse turns into a
            // MeasurementIdResponse when the reply text contains "AME".
            m_messageMap.Add(MessageIdentity.InMeasurementIdControl, MessageIdentity.XExecMeasurementStart); // EMI = AME
            m_messageMap.Add(MessageIdentity.WcdmaDemodulationFunctionQuery, MessageIdentity.WcdmaDemodulationFunctionResponse);

            m_messageMapBinary = new Dictionary<MessageIdentity, MessageIdentity>();
            m_messageMapBinary.Add(MessageIdentity.LogDataQuery, MessageIdentity.LogDataResponse);
            m_messageMapBinary.Add(MessageIdentity.ExecWfmGetBlerLog, MessageIdentity.XExecWfmGetBalerLog);
        }

        /// <summary>
        /// Creates the response with the specified command id.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        internal static RendalorResponseBase CreateBinaryResponse(byte[] response, RendalorRequestBase request)
        {
            // Passes NoError, so a response built through this entry point never carries an error
            // code.
            return CreateBinaryResponse(ErrorCode.NoError, response, request);
        }

        /// <summary>
        /// Creates the response with the specified command id.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        internal static RendalorResponseBase CreateResponse(string response, RendalorRequestBase request)
        {
            // Passes NoError; callers that have the equipment's error text use the three-argument
            // overload instead.
            return CreateResponse(ErrorCode.NoError, response, request);
        }
        
        /// <summary>
        /// Creates the response with the specified command id.
        /// </summary>
        /// <param name="errorCode">The response.</param>
        /// <param name="response">The response.</param>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        internal static RendalorResponseBase CreateResponse(string errorCode, string response, RendalorRequestBase request)
        {
            // ErrorCodeParser calls StartsWith on the text, so a null errorCode throws
            // NullReferenceException before any response is built.
            return CreateResponse(ErrorCodeParser(errorCode), response, request);
        }

        private static RendalorResponseBase CreateBinaryResponse(ErrorCode code, byte[] response, RendalorRequestBase request)
        {
            RendalorResponseBase rendalorResponse = null;
            // Stays at the enum default when the request identity is not a key of the binary
            // table, so a response is still built with that default identity.
            MessageIdentity responseCode = default(MessageIdentity);
            
            if (request != null)
            {
                try
                {
                    // The indexer throws KeyNotFoundException for an unmapped identity; the
                    // handler below only traces it at Verbose level and lets construction
                    // continue.
                    responseCode = m_messageMapBinary[request.Identity];
                }
                catch (KeyNotFoundException knfe)
                {
                    Tracer.Write(TraceCategory.EquipmentRendalor, TraceEventType.Verbose, "Equipment can't find a messageMap for the request binary!", new object[] { knfe.ToString(), request.ToString() });
                }

                // Built even after a failed lookup; the error code and raw bytes are passed on as
                // received.
                rendalorResponse = new GenericResponse(responseCode, code, response);

                // HexDump
                System.Text.StringBuilder messageStringBuilder = new System.Text.StringBuilder();
                messageStringBuilder.Append("Response: Received ");
                messageStringBuilder.Append(string.Format("Data with error: {0}", code));
                // response.Length is read here, so the byte array must not be null.
                messageStringBuilder.Append(NORRIRA.Equipment.Rendalor.API.ML8780USB.RendalorPortLogger.ByteArrayToHexString(response, response.Length));
                Tracer.Write(TraceCategory.EquipmentRendalor, TraceEventType.Verbose, messageStringBuilder.ToString());
            }

            return rendalorResponse;
        }

        private static RendalorResponseBase CreateResponse(ErrorCode code, string response, RendalorRequestBase request)
        {
            RendalorResponseBase rendalorResponse = null;

            if (request != null)
            {
                // A reply text equal to the request's own string form produces no response object,
                // and the method returns null.
                if (response != request.ToString())
                {
                    MessageIdentity responseCode = default(MessageIdentity);
                    // The table is read only for NoError with a mapped identity; another error
                    // code or an unknown request leaves responseCode at the enum default, and the
                    // switch then runs with that value.
                    if (code == ErrorCode.NoError)
                        if (m_messageMap.ContainsKey(request.Identity))
                            responseCode = m_messageMap[request.Identity];
                    try
                    {
                        // For each of the three specialised identities, an empty reply or one
                        // without the expected marker leaves rendalorResponse null; it does not
                        // fall back to GenericResponse. For example, request
                        // InMeasurementIdControl with a reply containing "AME" gives a
                        // MeasurementIdResponse, and the same request with a reply lacking it
                        // gives null.
                        switch (responseCode)
                        {
                            case MessageIdentity.XExecEqpId:
                                if (!string.IsNullOrEmpty(response))
                                {
                                    rendalorResponse = new EquipmentIdResponse(code, response);
                                }
                                break;

                            case MessageIdentity.XExecMeasurementStart:
                                if (!string.IsNullOrEmpty(response) && response.Contains("AME"))
                                {
                                    rendalorResponse = new MeasurementIdResponse(code, response);
                                }
                                break;

                            case MessageIdentity.WcdmaDemodulationFunctionResponse:
                                if (!string.IsNullOrEmpty(response) && response.Contains("AMWZDCC"))
                                {
                                    rendalorResponse = new WcdmaDemodulationFunctionResponse(code, response);
                                }
                                break;

                            default:
                                rendalorResponse = new GenericResponse(responseCode, code, response);
                                break;
                        }
                    }
                    catch (ArgumentException ae)
                    {
                        // Only ArgumentException from the response constructors is caught; it is
                        // traced as a warning and null is returned.
                        Tracer.Write(TraceCategory.EquipmentRendalor, TraceEventType.Warning, "CmdFactory.CreateResponse() - Observed response not recognized.", response, ae.ToString());
                    }
                }
            }

            return rendalorResponse;
        }

        private static ErrorCode ErrorCodeParser(string errorCode)
        {
            // Starts at NoError, so every path that does not parse a value returns NoError.
            ErrorCode anritErrorCode = ErrorCode.NoError;
            int equalNumber = 0;

            if (errorCode.StartsWith("AMEN", StringComparison.OrdinalIgnoreCase))     // Rendalor MD8480A error code
            {
                anritErrorCode = ErrorCode.NoError;
            }

            // Only text starting with AMEX, compared case-insensitively, is parsed; every other
            // string is traced as unknown and the result stays NoError.
            if (errorCode.StartsWith("AMEX", StringComparison.OrdinalIgnoreCase))     // Prober error code
            {
                equalNumber = errorCode.IndexOf("=", StringComparison.OrdinalIgnoreCase);
                // Without an '=' the text is only traced; with one, the extracted substring must
                // name an ErrorCode member, or Enum.Parse throws ArgumentException, which this
                // method does not catch.
                if (equalNumber != -1)
                    anritErrorCode = (ErrorCode)Enum.Parse(typeof(ErrorCode), errorCode.Substring(3, errorCode.Length - equalNumber));
                else
                    Tracer.Write(TraceCategory.EquipmentRendalor, TraceEventType.Warning, "Equipment returned unknown error string.", new object[] { errorCode });
            }
            else
            {
                Tracer.Write(TraceCategory.EquipmentRendalor, TraceEventType.Warning, "Equipment returned unknown error string.", new object[] { errorCode });
            }

            return anritErrorCode;
        }
    }
}
