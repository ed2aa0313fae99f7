/*
 * Decodes a received TVP byte frame into a typed frame object. Create reads a 32-bit type word
 * from the first four bytes, checks the array length against the size the header reports for that
 * word, then maps the word to a data id and hands the array to a per-category helper. The helpers
 * for command requests, acknowledgements and probe/inject frames switch again on byte 4. The
 * authentication and licensing helpers switch a third time on a command byte, at offset 8 in
 * acknowledgements and offset 6 in requests. Each constructed frame receives the whole array and
 * its length, and unrecognised ids below the top level fall back to a generic frame of their
 * category with an error trace, except in CreateCommandReq, whose default throws.
 */
using System;
using NORRIRA.Equipment.EMP.TVP.Frames;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.EMP.TVP.Enums;
using System.Globalization;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandReq;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;

namespace NORRIRA.Equipment.EMP.TVP
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Holds no fields; all members are static and work only on the array they are given.
    /// </summary>
    internal class TvpIoProtocolFactory
    {
        /// <summary>
        /// Returns null rather than throwing when the length check fails, so callers must test the
        /// result; every data id that passes the check yields a frame or an exception. The array is
        /// passed on to frame constructors as is, and in the 12-byte authentication-ack case it is
        /// modified in place.
        /// </summary>
        internal static TvpIoProtocol Create(byte[] bytes)
        {
            // Stays null only on the length-mismatch path, since every switch branch either
            // assigns a frame or throws.
            TvpIoProtocol frame = null;
            // Read before any length check, so an array shorter than four bytes throws
            // ArgumentException here and a null array throws ArgumentNullException; BitConverter
            // uses the machine's byte order, so on a little-endian host byte 0 is the least
            // significant byte of the type word.
            int typeId = BitConverter.ToInt32(bytes, 0);

            //length is matching the protocol
            if (bytes.Length == TvpIoProtocolHeader.GetTvpIoProtocolSize(typeId))
            {
                // The data id is derived from the same type word; how the word maps to an id is
                // decided by TvpIoProtocolHeader.
                TvpIoProtocolDataId type = TvpIoProtocolHeader.GetDataId(typeId);
                // Four data ids have decoders; the remaining named cases and the default all trace
                // and then throw.
                switch (type)
                {
                    case TvpIoProtocolDataId.TvpError:
                        {
                            frame = CreateTvpError(bytes);
                        } break;

                    case TvpIoProtocolDataId.ProbeInject:
                        {
                            frame = CreateCommandProbeInject(bytes);
                        } break;

                    case TvpIoProtocolDataId.CommandReq:
                        {
                            frame = CreateCommandReq(bytes);
                        } break;

                    case TvpIoProtocolDataId.CommandAck:
                        {
                            frame = CreateCommandAck(bytes);
                        } break;

                    // Inject data requests are recognised but not decoded: the trace is written
                    // first, so the log records the frame kind before the NotImplementedException
                    // leaves Create.
                    case TvpIoProtocolDataId.InjectDataReq:
                        {
                            Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Information, Resources.TVPDECODE_METHOD_ATTACH_NO_ATTACHMENT);
                            throw new NotImplementedException(Resources.TVPDECODE_FRAME_NOT_IMPLEMENTED);
                        }

                    // The four print frame kinds follow the same trace-then-throw pattern, each
                    // with its own trace message.
                    case TvpIoProtocolDataId.APrint:
                        {
                            Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Information, Resources.TVPDECODE_FRAME_APRINT);
                            throw new NotImplementedException(Resources.TVPDECODE_FRAME_NOT_IMPLEMENTED);
                        }

                    case TvpIoProtocolDataId.BPrint:
                        {
                            Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Information, Resources.TVPDECODE_FRAME_BPRINT);
                            throw new NotImplementedException(Resources.TVPDECODE_FRAME_NOT_IMPLEMENTED);
                        }

                    case TvpIoProtocolDataId.CPrint:
                        {
                            Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Information, Resources.TVPDECODE_FRAME_CPRINT);
                            throw new NotImplementedException(Resources.TVPDECODE_FRAME_NOT_IMPLEMENTED);
                        }


                    case TvpIoProtocolDataId.IPrint:
                        {
                            Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Information, Resources.TVPDECODE_FRAME_IPRINT);
                            throw new NotImplementedException(Resources.TVPDECODE_FRAME_NOT_IMPLEMENTED);
                        }

                    // GetDataId is called again here only to supply the id as the trace message
                    // argument.
                    default:
                        {
                            Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Information, Resources.TVPDECODE_FRAME_TYPEID_UNKNOWN, TvpIoProtocolHeader.GetDataId(typeId));
                            throw new NotImplementedException(Resources.TVPDECODE_FRAME_NOT_IMPLEMENTED);
                        }
                }
            }
            else
            {
                // Logged as Critical but not thrown; frame remains null and is returned to the
                // caller.
                Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Critical, Resources.TVPDECODE_INVALID_FRAME_LENGTH);
            }

            return frame;
        }

        /// <summary>
        /// Byte 4 selects the acknowledgement kind, so at most 256 distinct ids exist, and values
        /// with no named case still yield a frame. Authentication and licensing acks need a second
        /// selector byte and go to their own helpers.
        /// </summary>
        private static TvpIoProtocol CreateCommandAck(byte[] bytes)
        {
            TvpIoProtocol frame = null;

            // Casting a byte to the enum needs no range check; an undefined value simply falls
            // through to default.
            TvpCommandAckId id = (TvpCommandAckId)bytes[4];
            switch(id)
            {
                case TvpCommandAckId.SetProbeMode:
                    {
                        frame = new TvpCommandSetProbeModeAck(bytes, bytes.Length);
                    } break;
                case TvpCommandAckId.AuthenticationOld:
                    {
                        frame = CreateCommandAuthenticationAck(bytes);
                    } break;
                case TvpCommandAckId.Licensing:
                    {
                        frame = CreateCommandLicensingAck(bytes);
                    } break;
                case TvpCommandAckId.SetTimestamp:
                    {
                        frame = new TvpCommandSetTimestampAck(bytes, bytes.Length);
                    } break;
                case TvpCommandAckId.GetSoftwareVersion:
                    {
                        frame = new TvpCommandGetSoftwareVersionAck(bytes, bytes.Length);
                    } break;
                case TvpCommandAckId.ExecuteTestCode:
                    {
                        frame = new TvpCommandExecuteTestCodeAck(bytes, bytes.Length);
                    } break;
                case TvpCommandAckId.CommandAckError:
                    {
                        frame = new TvpCommandCommandReqErrorAck(bytes, bytes.Length);
                    } break;

                case TvpCommandAckId.SetTvpPacking:
                    {
                        frame = new TvpCommandSetTvpPackingAck(bytes, bytes.Length);
                    } break;

                case TvpCommandAckId.GetTestCodeVersion:
                    {
                        frame = new TvpCommandGetTestCodeVersionAck(bytes, bytes.Length);
                    } break;

                // The PKI acknowledgement ids build response-session frames, pairing with the PKI
                // command frames built in CreateCommandReq.
                case TvpCommandAckId.PKIAuthentication:
                    {
                        frame = new TvpPkiRespAuthenticateSession(bytes, bytes.Length);
                    } break;

                case TvpCommandAckId.PKIActivateSession:
                    {
                        frame = new TvpPkiRespActivateSession(bytes, bytes.Length);
                    } break;

                case TvpCommandAckId.PKIEndSession:
                    {
                        frame = new TvpPkiRespEndSession(bytes, bytes.Length);
                    } break;

                // An unknown ack id is not fatal here: byte 4 is logged as the message argument
                // and a generic TvpCommandAck is returned so processing continues.
                default:
                    Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_COMMAND_ACK_NOT_IMPLEMTED, bytes[4]);  //Log message
                    frame = new TvpCommandAck(bytes, bytes.Length);      //Take default and go further
                    break;
            }
            return frame;
        }

        /// <summary>
        /// The acknowledgement sub-command is read from byte 8, whereas the request helpers read
        /// theirs from byte 6, so the two families must not share an offset.
        /// </summary>
        private static TvpIoProtocol CreateCommandAuthenticationAck(byte[] bytes)
        {
            TvpIoProtocol frame = null;
            /********************************************
             * PATCH FOR 9.1.0.X. 
             * 
             * REQUEST AUTHENTICATION SET IS MISSING ULTIMO, 
             * THIS PATCH ADDS 8. THIS EFFECTS THE MCL LOGGING
             ********************************************/
            if (bytes.Length == 12)
            {
                // Only a 12-byte frame is altered: byte 8 is overwritten in the caller's array
                // before it is read below, so a 12-byte authentication ack whose byte 8 arrives as
                // 0 decodes as if it held 2, and the caller sees the changed byte afterwards.
                bytes[8] = 2;
            }

            //END OF PATCH
            //---------------------------------------------------//

            TvpCommand command = (TvpCommand)bytes[8];
            switch (command)
            {
                case TvpCommand.SetGeneric:
                    {
                        frame = new TvpCommandSetAuthenticationAck(bytes, bytes.Length);
                    } break;
                case TvpCommand.GetGeneric:
                    {
                        frame = new TvpCommandGetAuthenticationAck(bytes, bytes.Length);
                    } break;
                // Both the ack id at byte 4 and the sub-command at byte 8 go to the trace, then a
                // generic authentication ack is returned instead of throwing.
                default:
                    Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_COMMAND_ACK_DATA_NOT_IMPLEMTED, bytes[4], bytes[8]);  //Log message

                  frame = new TvpCommandAuthenticationAck(bytes, bytes.Length);      //Take default and go further
                    break;
            }
            return frame;
        }

        /// <summary>
        /// Dispatches on the same byte-8 sub-command as authentication acks, with a third case for
        /// GetLK1 and without the 12-byte rewrite.
        /// </summary>
        private static TvpIoProtocol CreateCommandLicensingAck(byte[] bytes)
        {
            TvpIoProtocol frame = null;
            TvpCommand command = (TvpCommand)bytes[8];
            switch(command){
                case TvpCommand.GetGeneric:
                    {
                        frame = new TvpCommandGetLicenseAck(bytes, bytes.Length);
                    }
                    break;
                case TvpCommand.SetGeneric:
                    {
                        frame = new TvpCommandSetLicenseAck(bytes, bytes.Length);
                    }
                    break;
                case TvpCommand.GetLK1:
                    {
                        frame = new TvpCommandGetLicenseLK1Ack(bytes, bytes.Length);
                    }
                    break;
                // An unmatched sub-command is logged with bytes 4 and 8 and decoded as a generic
                // license ack.
                default:
                    {
                        Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_COMMAND_ACK_DATA_NOT_IMPLEMTED, bytes[4], bytes[8]);  //Log message
                        frame = new TvpCommandLicenseAck(bytes, bytes.Length);     
                    } break;
            }
            return frame;
        }

        /// <summary>
        /// The request kind comes from byte 4, like acknowledgements, but the default here throws,
        /// so an unrecognised request id leaves Create as a NotImplementedException rather than as
        /// a generic frame.
        /// </summary>
        private static TvpIoProtocol CreateCommandReq(byte[] bytes)
        {
            TvpIoProtocol frame = null;
            TvpCommandReqId id = (TvpCommandReqId)bytes[4];
            switch (id)
            {
                case TvpCommandReqId.SetProbeMode:
                    {
                        frame = new TvpCommandSetProbeModeReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.GetProbeMode:
                    {
                        frame = new TvpCommandGetProbeModeReq(bytes, bytes.Length);
                    } break;
                // Authentication and licensing requests are split further on byte 6 by their
                // helpers.
                case TvpCommandReqId.AuthenticationOld:
                    {
                        frame = CreateCommandAuthenticationReq(bytes);
                    } break;

                case TvpCommandReqId.Licensing:
                    {
                        frame = CreateCommandLicensingReq(bytes);
                    } break;
                case TvpCommandReqId.ExecuteTestCode:
                    {
                        frame = new TvpCommandExecuteTestCodeReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.Cleanup:
                    {
                        frame = new TvpCommandCleanupReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.GetSoftwareVersion:
                    {
                        frame = new TvpCommandGetSoftwareVersionReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.SetTimestamp:
                    {
                        frame = new TvpCommandSetTimestampReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.GetTimestamp:
                    {
                        frame = new TvpCommandGetTimestampReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.GetTestCodeVersion:
                    {
                        frame = new TvpCommandGetTestCodeVersionReq(bytes, bytes.Length);
                    } break;
                case TvpCommandReqId.SetTvpPacking:
                    {
                        frame = new TvpCommandSetTvpPackingReq(bytes, bytes.Length);
                    } break;

                case TvpCommandReqId.PKIAuthentication:
                    {
                        frame = new TvpPkiCmdAuthenticateSession(bytes, bytes.Length);
                    } break;

                case TvpCommandReqId.PKIActivateSession:
                    {
                        frame = new TvpPkiCmdActivateSession(bytes, bytes.Length);
                    } break;

                case TvpCommandReqId.PKIEndSession:
                    {
                        frame = new TvpPkiCmdEndSession(bytes, bytes.Length);
                    } break;

                default:
                    Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_COMMAND_REQ_NOT_IMPLEMENTED, bytes[4]);  //Log message
                    // The exception message is formatted with the invariant culture, so the id
                    // byte renders the same whatever the thread's culture; the trace above records
                    // the same byte.
                    throw new NotImplementedException( String.Format(CultureInfo.InvariantCulture, Resources.TVPDECODE_COMMAND_REQ_NOT_IMPLEMENTED_EXCEPTION, bytes[4]));
            }
            // Reached only from a case that assigned frame; the default never gets here.
            return frame;
        }

        /// <summary>
        /// The sub-command at byte 6 picks the get or set request class; anything else is logged
        /// with bytes 4 and 6 and decoded as a generic authentication request.
        /// </summary>
        private static TvpIoProtocol CreateCommandAuthenticationReq(byte[] bytes)
        {
            TvpIoProtocol frame = null;
            TvpCommand command = (TvpCommand)bytes[6];
            switch (command)
            {
                case TvpCommand.GetGeneric:
                    {
                        frame = new TvpCommandGetAuthenticationReq(bytes, bytes.Length);
                    } break;
                case TvpCommand.SetGeneric:
                    {
                        frame = new TvpCommandSetAuthenticationReq(bytes, bytes.Length);
                    } break;
                default:
                    Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_COMMAND_REQ_DATA_NOT_IMPLEMENTED, bytes[4], bytes[6]);  //Log message
                    frame = new TvpCommandAuthenticationReq(bytes, bytes.Length);      //Take default and continue
                    break;
            }
            return frame;
        }

        /// <summary>
        /// Uses the same byte-6 dispatch as authentication requests plus a GetLK1 case, falling
        /// back to a generic license request.
        /// </summary>
        private static TvpIoProtocol CreateCommandLicensingReq(byte[] bytes)
        {
            TvpIoProtocol frame = null;
            TvpCommand command = (TvpCommand)bytes[6];
            switch (command)
            {
                case TvpCommand.GetGeneric:
                    {
                        frame = new TvpCommandGetLicenseReq(bytes, bytes.Length);
                    } break;
                case TvpCommand.SetGeneric:
                    {
                        frame = new TvpCommandSetLicenseReq(bytes, bytes.Length);
                    } break;
                case TvpCommand.GetLK1:
                    {
                        frame = new TvpCommandGetLicenseLK1Req(bytes, bytes.Length);
                    }
                    break;
                default:
                    Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_COMMAND_REQ_DATA_NOT_IMPLEMENTED, bytes[4], bytes[6]);  //Log message

                    frame = new TvpCommandLicenseReq(bytes, bytes.Length);      //Take default and continue
                    break;
            }
            return frame;
        }

        /// <summary>
        /// Byte 4 distinguishes probe from inject; other values are logged and wrapped in the
        /// generic TvpProbeInject frame.
        /// </summary>
        private static TvpIoProtocol CreateCommandProbeInject(byte[] bytes)
        {
            TvpIoProtocol frame = null;
            TvpProbeInjectId id = (TvpProbeInjectId)bytes[4];
            switch(id)
            {
                case TvpProbeInjectId.Probe:
                    {
                        frame = new TvpProbe(bytes, bytes.Length);
                    } break;

                case TvpProbeInjectId.Inject:
                    {
                        frame = new TvpInject(bytes, bytes.Length);
                    } break;

                default:
                    Tracer.Write(TraceCategory.TVPDECODE, TraceEventType.Error, Resources.TVPDECODE_PROBEINJECT_NOT_IMPLEMTED, bytes[4]);  //Log message
                    frame = new TvpProbeInject(bytes, bytes.Length);      //Take default and go further
                    break;
            }
            return frame;
        }

        /// <summary>
        /// Error frames have no sub-id to inspect, so the whole array goes straight to TvpError.
        /// </summary>
        private static TvpIoProtocol CreateTvpError(byte[] bytes)
        {
            return new TvpError(bytes, bytes.Length);
        }
    }
}
