/*
 * Reads stored frames back from a stream, one header followed by its payload at a time.
 * ReadNextFrame decodes the header through a FrameHeaderFormatter, reads the payload and builds a
 * data-model frame; it returns null when the stream ends or a read fails. ReadFrameDataFromStream
 * instead returns the raw header and payload bytes joined together. Failures are traced with the
 * file name, or "<stream>" when none was given, and the producer identity. The reader disposes the
 * stream it was given when it is itself disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage.Frame;

namespace NORRIRA.Route.Storage
{
    public class FrameStreamReader : IDisposableImpl
    {
        const String EmptyFileMessage = "<stream>";

        readonly Stream input;
        readonly ProducerIdentity producerIdentity;
        readonly TimeZoneInfo timeZone;
        readonly FrameHeaderFormatter headerFormatter = new FrameHeaderFormatter();
        readonly String fileName;

        public static Byte[] ReadFrameDataFromStream(Stream input)
        {
            if (!input.CanRead)
                throw new InvalidOperationException();

            try
            {
                var frameHeader = new FrameHeader<FrameSubHeader>(new FrameSubHeader());
                // This is a single Read call. If the stream returns fewer bytes than the header
                // size in one call, the method treats it as ending and returns null.
                var length = input.Read(frameHeader.Data.GetInternalData(), 0, frameHeader.Length);
                if (length < frameHeader.Length)
                    return null;

                frameHeader.Reset();
                var payloadLength = frameHeader.PayloadLength;

                // A zero length means no payload follows, so null is returned with a warning.
                if (payloadLength == 0)
                {
                    Tracer.Write(TraceCategory.Radio, TraceEventType.Warning, "No data in FrameHeader.");
                    return null;
                }

                var buffer = new Byte[payloadLength];
                length = input.Read(buffer, 0, payloadLength);
                // A short payload read is only traced. The buffer keeps its zero-filled tail and
                // is still returned.
                if (length != payloadLength)
                {
                    Tracer.Write(TraceCategory.Radio, TraceEventType.Warning, "Unable to fully read required {0} bytes from frame header. Actually read {1} from header.", payloadLength, length);
                }

                // Now merge data and payload together on one big chunk
                var currentBuffer = frameHeader.Data.GetInternalData().ToList();
                // The result is the header bytes followed by the payload; a 528-byte payload gives
                // the header length plus 528 bytes.
                currentBuffer.AddRange(buffer);

                buffer = currentBuffer.ToArray();
                return buffer;
            }
            catch (IOException e)
            {
                // IO and cryptographic failures become null, and any other exception reaches the
                // caller.
                Tracer.Write(TraceCategory.Radio, TraceEventType.Warning, "Failed to read from file: {0}", e.Message);
                return null;
            }
            catch (CryptographicException csc)
            {
                Tracer.Write(TraceCategory.Radio, TraceEventType.Warning, "Failed to read from file: {0}", csc.Message);
                return null;
            }
        }

        public FrameStreamReader(Stream input, ProducerIdentity producerIdentity, TimeZoneInfo timeZone, String fileName)
        {
            // Fails at construction on a stream that cannot be read, rather than at the first
            // read.
            if (!input.CanRead)
                throw new InvalidOperationException();

            this.input = input;
            this.producerIdentity = producerIdentity;
            this.timeZone = timeZone;
            this.fileName = fileName;
        }

        public NORRIRA.DataModel.Frame ReadNextFrame()
        {
            // first read header
            DateTime headerTime;
            MessageIdentity messageIdentity;
            FrameType frameType;
            Int32 sessionIdentity;
            UInt16 payloadLength;

            Byte[] buffer;

            try
            {
                // False means the stream ended before or inside the header. A well-formed file
                // reaching its end also shows up this way, so it is traced as an error too.
                if (!headerFormatter.FromStream(input, out headerTime, out messageIdentity, out sessionIdentity, out frameType, out payloadLength))
                {
                    Tracer.Write(TraceCategory.Radio, TraceEventType.Error, "Failed to read header, unexpected number of bytes while from {0} of {1}", fileName ?? EmptyFileMessage, producerIdentity.ToString());
                    return null;
                }

                if (payloadLength == 0)
                {
                    Tracer.Write(TraceCategory.Radio, TraceEventType.Warning, "Failed to read data, payload length is zero from {0} of {1}", fileName ?? EmptyFileMessage, producerIdentity.ToString());
                    return null;
                }

                buffer = new Byte[payloadLength];
                var position = 0;

                // This is one Read, not a loop. A short read is traced, but the frame is still
                // built from the full payloadLength buffer, whose unread tail stays zero.
                position = input.Read(buffer, position, payloadLength - position);
                if (position != payloadLength)
                {
                    Tracer.Write(TraceCategory.Radio, TraceEventType.Warning, "Failed to read data, unexpected number of bytes of {0}, required {1} got {2} bytes from {3}",
                        producerIdentity.ToString(), payloadLength, position, fileName ?? EmptyFileMessage);
                }
            }
            catch (IOException exception)
            {
                TraceErrorFailedToRead(exception);
                return null;
            }
            catch (CryptographicException exception)
            {
                TraceErrorFailedToRead(exception);
                return null;
            }
            catch (ArgumentException exception)
            {
                TraceErrorFailedToRead(exception);
                return null;
            }
            catch (Exception exception)
            {
                // Any other exception also yields null, so the read stage of ReadNextFrame does
                // not throw.
                TraceErrorFailedToRead(exception);
                return null;
            }

            try
            {
                return NORRIRA.DataModel.Frame.CreateFromBytes(producerIdentity, messageIdentity, sessionIdentity, new UtcTime(headerTime, timeZone), frameType, buffer, payloadLength);
            }
            catch (NotSupportedException exception)
            {
                TraceErrorFailedToCreate(messageIdentity, exception);
                // The bad frame's header and payload are already consumed, so recursing moves on
                // to the next frame. Each consecutive frame that cannot be built adds one stack
                // level.
                return ReadNextFrame();
            }
            catch (ArgumentNullException exception)
            {
                TraceErrorFailedToCreate(messageIdentity, exception);
                return ReadNextFrame();
            }
            catch (ArgumentOutOfRangeException exception)
            {
                TraceErrorFailedToCreate(messageIdentity, exception);
                return ReadNextFrame();
            }
            catch (Exception exception)
            {
                TraceErrorFailedToCreate(messageIdentity, exception);
                return ReadNextFrame();
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                input.Dispose();
            }
        }

        void TraceErrorFailedToCreate(MessageIdentity identity, Exception e)
        {
            // Reports a frame whose header and payload were read but could not be turned into a
            // Frame; ReadNextFrame then skips to the next one.
            Tracer.Write(TraceCategory.Radio, TraceEventType.Warning,
                "Unexpected error while making frame {2} for {1} on {0}: {3}", fileName ?? EmptyFileMessage, producerIdentity.ToString(), identity.ToString(), e.Message);
        }

        void TraceErrorFailedToRead(Exception e)
        {
            Tracer.Write(TraceCategory.Radio, TraceEventType.Warning,
                "Failed to read for {0}: {1} for {2}", producerIdentity.ToString(), e.Message, fileName ?? EmptyFileMessage);
        }
    }
}
