using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.AcuR2Api.Data;
using NORRIRA.Domain.Components;

namespace NORRIRA.AcuR2Api.Messages
{
    /// <summary>
    /// MessageComposer is used to build messages, either request or commands, that
    /// will be sent to a device.
    /// </summary>
    public sealed class MessageComposer
    {
        #region Internal Constants
        /// <summary>
        /// Every outbound message ends with CR then LF. MessageFooter checks the two characters it
        /// reads against these same constants.
        /// </summary>
        internal const char MessageTerminator1 = '\r';
        internal const char MessageTerminator2 = '\n';
        #endregion

        #region Private Constants
        /// <summary>
        /// Device has a 1K buffer for inbound messages, plus room for the
        /// signaling bytes of the protocol.
        /// </summary>
        private const int MaxMessageSizeToDevice = 1024 + 34;
        #endregion

        #region Private Fields
        /// <summary>
        /// Raw message data.
        /// </summary>
        private List<byte> messageBytes;
        #endregion

        #region Public Properties
        public MessageParseCode MessageParseCode { get; private set; }
        /// <summary>
        /// Stored as int, but only the low 16 bits are sent, so numbers above 65535 wrap (65537
        /// goes out as 1).
        /// </summary>
        public int MessageNumber { get; private set; }
        #endregion

        #region Internal Functions
        /// <summary>
        /// Get a composer to build a message to reset the device
        /// </summary>
        internal static MessageComposer GetComposer_ResetDevice(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceCommandResetAcm, messageNumber);
        }

        /// <summary>
        /// Get a composer to build a message to request firmware version
        /// </summary>
        internal static MessageComposer GetComposer_RequestFirmwareVersion(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceRequestFirmwareVersion, messageNumber);
        }

        /// <summary>
        /// Get a composer to build a message to request a timestamp
        /// </summary>
        internal static MessageComposer GetComposer_RequestTimestamp(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceRequestTimestamp, messageNumber);
        }

        /// <summary>
        /// Get a composer to build a message to get audio clips from the device.
        /// </summary>
        internal static MessageComposer GetComposer_RequestAudioClips(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceRequestAudioClipDirectory, messageNumber);
        }

        /// <summary>
        /// Get a composer to build a message to get device audio stream configuration.
        /// </summary>
        internal static MessageComposer GetComposer_RequestAudioStreamConfig(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceRequestAudioStreamConfig, messageNumber);
        }

        /// <summary>
        /// Get a composer to request device configuration.
        /// </summary>
        internal static MessageComposer GetComposer_RequestDeviceConfig(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceRequestConfigData, messageNumber);
        }

        /// <summary>
        /// Set a command to clear the audio clip directory on device.
        /// </summary>
        internal static MessageComposer GetComposer_EraseAudioClips(int messageNumber)
        {
            return new MessageComposer(MessageParseCode.ToDeviceCommandEraseAudioClips, messageNumber);
        }

        /// <summary>
        /// Set a command to invoke audio playback on either speaker or ring channel.
        /// </summary>
        internal static MessageComposer GetComposer_StartStopPlayback(int messageNumber,
            StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber)
        {
            // The body is stream, command, clip and a pad byte. With the 8 header bytes that makes
            // 12, and the finished message is 16 bytes once checksum and terminators are added.
            MessageComposer composer = new MessageComposer(MessageParseCode.ToDeviceCommandPlayingSpeechClip,
                messageNumber);
            composer.AddStreamNumber(streamNumber);
            composer.AddPlaybackCommand(playbackCommand);
            composer.AddClipNumber(clipNumber);
            composer.AddPadByte();
            return composer;
        }

        /// <summary>
        /// Set a command to invoke audio playback on synchronized video synchronized
        /// using hardware pins.
        /// </summary>
        internal static MessageComposer GetComposer_StartStopSyncedPlayback(int messageNumber,
            StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber, int frameNumber,
            int sampleNumber)
        {
            MessageComposer composer = new MessageComposer(MessageParseCode.ToDeviceCommandPlaySyncedSpeechClip,
                messageNumber);
            composer.AddStreamNumber(streamNumber);
            composer.AddPlaybackCommand(playbackCommand);
            composer.AddClipNumber(clipNumber);
            // The pad byte comes before frame and sample. Both values are cut to their low 16
            // bits.
            composer.AddPadByte();
            composer.Add16BitNumber(frameNumber);
            composer.Add16BitNumber(sampleNumber);
            return composer;
        }

        /// <summary>
        /// Set a command to start or stop audio recording
        /// </summary>
        internal static MessageComposer GetComposer_StartStopRecord(int messageNumber,
            StreamType streamNumber, RecordCommand recordCommand)
        {
            MessageComposer composer = new MessageComposer(MessageParseCode.ToDeviceCommandAudioStreaming,
                messageNumber);
            composer.AddStreamNumber(streamNumber);
            composer.AddRecordCommand(recordCommand);
            return composer;
        }

        /// <summary>
        /// Set a command to reset the device timebase.
        /// </summary>
        internal static MessageComposer GetComposer_SetTimestamp(int messageNumber, DeviceTimeStamp timeStamp)
        {
            MessageComposer composer = new MessageComposer(MessageParseCode.ToDeviceCommandSetTime, messageNumber);
            // The pad byte must come before the timestamp. Without it the timestamp would start
            // one byte earlier.
            composer.AddPadByte();
            composer.AddTimestamp(timeStamp);
            return composer;
        }
        
        /// <summary>
        /// Set a command to configure audio stream type and format.
        /// </summary>
        internal static MessageComposer GetComposer_SetAudioStreamConfig(int messageNumber,
            AudioType audioTypeStream1, AudioFormat audioFormatStream1, 
            AudioType audioTypeStream2, AudioFormat audioFormatStream2)
        {
            MessageComposer composer = new MessageComposer(MessageParseCode.ToDeviceConfigureAudioStreams,
                messageNumber);
            // Stream 1 type and format are written before stream 2's, so these four bytes must
            // stay in this order.
            composer.AddAudioStreamType(audioTypeStream1);
            composer.AddAudioStreamFormat(audioFormatStream1);
            composer.AddAudioStreamType(audioTypeStream2);
            composer.AddAudioStreamFormat(audioFormatStream2);
            return composer;
        }

        /// <summary>
        /// Set a command to set device configuration.
        /// </summary>
        internal static MessageComposer GetComposer_SetDeviceConfig(int messageNumber,
            DeviceConfig deviceConfig)
        {
            MessageComposer composer = new MessageComposer(MessageParseCode.ToDeviceProgramConfigData,
                messageNumber);
            composer.AddDeviceConfigData(deviceConfig);
            return composer;
        }

        /// <summary>
        /// Set a command to send audio streaming packets to the device. Multiple packets
        /// may be returned, depending on buffer size, message length, etc.
        /// </summary>
        internal static List<MessageComposer> GetComposer_SendAudioStreamingPacket(int messageNumber,
            StreamType streamNumber, AudioType audioTypeStream, AudioFormat audioFormatStream, byte[] audioData)
        {
            List<MessageComposer> composers = new List<MessageComposer>();
            // Any format other than the two listed keeps the 256-byte payload size.
            int packetSize = 256;
            switch (audioFormatStream)
            {
                case AudioFormat.Linear16Bit8kHz:
                    packetSize = 256;
                    break;
                case AudioFormat.Linear16Bit16kHz:
                    packetSize = 512;
                    break;
                default:
                    break;
            }

            // Audio is split into payloads of packetSize bytes, with a shorter last one: 600 bytes
            // at 8 kHz gives 256, 256 and 88. Empty audio yields an empty list, and null audio
            // throws before any composer is built. Every packet carries the same message number.
            for (int index = 0; index < audioData.Length; )
            {
                MessageComposer composer = new MessageComposer(
                    MessageParseCode.ToDeviceCommandSendAudioStreamingPacket, messageNumber);
                composer.AddStreamNumber(streamNumber);
                composer.AddAudioStreamType(audioTypeStream);
                composer.AddAudioStreamFormat(audioFormatStream);

                //Time to start playing this packet
                DeviceTimeStamp timestamp = new DeviceTimeStamp();
                // Each packet takes the local clock time when it is composed, so later packets in
                // the list can carry later times.
                timestamp.SetDateTime(DateTime.Now);
                composer.AddTimestamp(timestamp);

                int bytesSent = 0;
                int currentPacketSize = packetSize;
                if ((index + packetSize) < audioData.Length)
                {
                    bytesSent = currentPacketSize;
                }
                else
                {
                    bytesSent = audioData.Length - index;
                }

                //What we are actually sending will be prefixed by the byte count.
                byte[] audioBuffer = new byte[bytesSent];
                Array.Copy(audioData, index, audioBuffer, 0, audioBuffer.Length);

                //Add a 16-bit value to the beginning of the buffer.
                //which is the size of the audio payload.
                composer.AddBytes(BitConverter.GetBytes((ushort)audioBuffer.Length));

                //Append the audio bits
                composer.AddBytes(audioBuffer);

                //Add the message to the list.
                composers.Add(composer);

                //Update index
                index += bytesSent;
            }

            return composers;
        }
        #endregion

        #region Internal Functions
        /// <summary>
        /// Finalizes a message by adding the terminators, updating size, and calculating
        /// the corrct checksum before returning it.
        /// </summary>
        /// <returns>Message bytes ready to send to ACM-104.</returns>
        internal List<byte> GetBytes()
        {
            // Works on a copy, so messageBytes is left unchanged by this call.
            List<byte> result = new List<byte>(MaxMessageSizeToDevice);
            // With no message bytes the result is an empty list.
            if (messageBytes != null)
            {
                if (messageBytes.Count > 0)
                {
                    result.AddRange(messageBytes);

                    //Update message size.
                    ushort size = (ushort)(result.Count + 4);
                    byte[] sizeBytes = BitConverter.GetBytes(size);
                    result[2] = sizeBytes[0];
                    result[3] = sizeBytes[1];

                    //Calculate the checksum.
                    ushort checksum = (ushort)Utils.CalculateChecksum(result.ToArray(), (result.Count - 4));
                    result.AddRange(BitConverter.GetBytes(checksum));

                    //Add terminators and make sure we don't exceed the max message size.
                    result.Add((byte)MessageTerminator1);
                    result.Add((byte)MessageTerminator2);
                    // Output never exceeds MaxMessageSizeToDevice bytes. Anything past that is
                    // dropped from the end, terminators included.
                    if (result.Count > MaxMessageSizeToDevice)
                    {
                        result.RemoveRange(MaxMessageSizeToDevice, result.Count - MaxMessageSizeToDevice);
                    }
                }
            }

            return result;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Constructs a new instance of the MessageComposer class.
        /// </summary>
        /// <param name="messageParseCode">Type of message being sent.</param>
        /// <param name="messageNumber">Message number for this message.</param>
        private MessageComposer(MessageParseCode messageParseCode, int messageNumber)
        {
            // Both must be set before PrepareMessage, which writes them into the header.
            this.MessageParseCode = messageParseCode;
            this.MessageNumber = messageNumber;
            PrepareMessage();
        }

        #region Message Construction
        /// <summary>
        /// Prepare the message with header data. Message will be completed in the
        /// MessageComposer.GetBytes() function.
        /// </summary>
        private void PrepareMessage()
        {
            messageBytes = new List<byte>(MaxMessageSizeToDevice);
            // Header layout: bytes 0–1 a fixed marker, 2–3 a size placeholder filled in by
            // GetBytes, 4–5 the message number, 6–7 the parse code. BitConverter uses the
            // machine's byte order, which is little-endian on x86 and x64, for this and every
            // other multi-byte field.
            messageBytes.InsertRange(0, BitConverter.GetBytes((ushort)16717));
            messageBytes.Insert(2, (byte)0);
            messageBytes.Insert(3, (byte)0);
            messageBytes.InsertRange(4, BitConverter.GetBytes((ushort)this.MessageNumber));
            messageBytes.InsertRange(6, BitConverter.GetBytes((ushort)this.MessageParseCode));
        }

        private void AddPadByte()
        {
            messageBytes.Add(0x00);
        }

        private void AddStreamNumber(StreamType streamNumber)
        {
            // Any value other than Stream1 or Stream2 is sent as None, so exactly one byte is
            // always written.
            switch ((byte)streamNumber)
            {
                case (byte)StreamType.Stream2:
                    messageBytes.Add((byte)StreamType.Stream2);
                    break;
                case (byte)StreamType.Stream1:
                    messageBytes.Add((byte)StreamType.Stream1);
                    break;
                default:
                    messageBytes.Add((byte)StreamType.None);
                    break;
            }
        }

        private void AddPlaybackCommand(PlaybackCommand playbackCommand)
        {
            messageBytes.Add((byte)playbackCommand);
        }

        private void AddRecordCommand(RecordCommand recordCommand)
        {
            messageBytes.Add((byte)recordCommand);
        }

        private void AddAudioStreamType(AudioType audioType)
        {
            messageBytes.Add((byte)audioType);
        }

        private void AddAudioStreamFormat(AudioFormat audioFormat)
        {
            messageBytes.Add((byte)audioFormat);
        }

        private void AddClipNumber(int clipNumber)
        {
            // A clip number above 255 writes no byte, which moves every later field one byte
            // earlier. Negative numbers wrap when cast (-1 becomes 255).
            if (clipNumber <= 255)
            {
                messageBytes.Add((byte)clipNumber);
            }
        }

        private void Add16BitNumber(int newNumber)
        {
            // Only the low 16 bits are kept: 70000 is written as 4464.
            messageBytes.AddRange(BitConverter.GetBytes((ushort)newNumber));
        }

        private void AddTimestamp(DeviceTimeStamp timestamp)
        {
            messageBytes.AddRange(timestamp.GetBytes());
        }

        private void AddDeviceConfigData(DeviceConfig deviceConfig)
        {
            messageBytes.AddRange(deviceConfig.GetBytes());
        }

        private void AddBytes(byte[] rawData)
        {
            messageBytes.AddRange(rawData);
        }
        #endregion
        #endregion
    }
}
