using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Text;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// Contains information about an audio clip on the device.  When 
    /// this information is parsed from a byte stream, the size of the
    /// byte stream must be at least 64.
    /// </summary>
    public sealed class AudioClip : IBytes
    {
        public const int MaxClipFullStringSize = 64;
        public const int MaxClips = 26;
        public const byte InvalidClipSlotNumber = 0x00;

        /// <summary>
        /// Create a new audio clip with invalid characteristics, this should
        /// be used to create placeholder information for a clip.
        /// </summary>
        public AudioClip()
        {
            this.ClipSlotNumber = InvalidClipSlotNumber;
            this.ClipSize = 0;
            this.AudioFormat = AudioFormat.Undefined;
            this.FileName = String.Empty;
        }

        /// <summary>
        /// Create a new audio clip be reading raw byte data from a stream.  The
        /// Size of the byte array MUST be 64 bytes.
        /// </summary>
        /// <param name="reader"></param>
        public AudioClip(BinaryReader reader)
        {
            if (reader.BaseStream.Length - reader.BaseStream.Position < MaxClipFullStringSize)
            {
                throw new InvalidDataException("Invalid Length for reading audio clip.");
            }
            string fullString = new string(reader.ReadChars(MaxClipFullStringSize));

            // now parse it
            byte tempByte;
            string tempString;

            if (byte.TryParse(GetValueString('C', fullString, 2), out tempByte))
            {
                this.ClipSlotNumber = tempByte;
            }

            if (byte.TryParse(GetValueString('A', fullString, 2), out tempByte))
            {
                this.AudioFormat = (AudioFormat)tempByte;
            }

            tempString = GetValueString('L', fullString, 8);
            if (!String.IsNullOrEmpty(tempString))
            {
                if (tempString.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    tempString = tempString.Substring(2, tempString.Length - 2);
                }

                int tempInt;
                if (int.TryParse(tempString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out tempInt))
                {
                    this.ClipSize = tempInt;
                }
            }
            this.FileName = GetValueString('F', fullString, 42);
        }

        /// <summary>
        /// Create a string that represents the content of the audio config
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Utils.FormatString("Slot:{0}, Audio Format:{1}, Clip Size:0x{2:x8}, Filename:{3})",
                        this.ClipSlotNumber,
                        this.AudioFormat,
                        this.ClipSize,
                        this.FileName);
        }

        /// <summary>
        /// Get a byte array for the items in the audio clip
        /// </summary>
        /// <returns>A byte array representing the content of the clip</returns>
        public List<byte> GetBytes()
        {
            List<byte> bytes = new List<byte>(MaxClipFullStringSize);

            List<byte> formatBytes = new List<byte>(MaxClipFullStringSize);
            string strings = 
                Utils.FormatString("SLOT={0} AF={1} LN=0x{2:x8} FILE={3}", this.ClipSlotNumber,(byte)this.AudioFormat, this.ClipSize, this.FileName);
            formatBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(strings));
             
            int insertIndex = formatBytes.Count;
            if (insertIndex > 62)
            {
                insertIndex = 62;
            }

            // create a list of MaxClipFullStringSize for the total clip description, less two
            // for the \r\n sequence.  We'll pad the bytes appropriately

            // append the end-of-line items (\r\n)
            formatBytes.Insert(insertIndex, 0x0d);
            formatBytes.Insert(insertIndex + 1, 0x0a);

            bytes.AddRange(Utils.TrimExcessList<byte>(formatBytes, MaxClipFullStringSize, (byte)0x00));

            return bytes;
        }

        private static String GetValueString(char precededChar, String sourceString, int expectedLength)
        {
            if (sourceString.Length > 0)
            {
                // locate where the preceding char occurs:
                int index = sourceString.IndexOf(Utils.FormatString("{0}=", precededChar), StringComparison.OrdinalIgnoreCase);
                string tempString = string.Empty;

                if (index >= 0)
                {
                    if (expectedLength <= (sourceString.Length - (index + 2)))
                    {
                        tempString = sourceString.Substring(index + 2, expectedLength).Trim();
                    }
                    else
                    {
                        tempString = sourceString.Substring(index + 2).Trim();
                    }

                    if (!String.IsNullOrEmpty(tempString))
                    {
                        // strip anything from \r on
                        int controlPos = tempString.LastIndexOf('\r');
                        if (controlPos >= 0)
                        {
                            tempString = tempString.Substring(0, controlPos);
                        }

                        // strip anything from \n on
                        controlPos = tempString.LastIndexOf('\n');
                        if (controlPos >= 0)
                        {
                            tempString = tempString.Substring(0, controlPos);
                        }
                    }
                }
                return tempString.Trim();
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the clip slot number (when set from a byte array, the slot number will be between 1 and 26 if it's a valid clip)
        /// </summary>
        public byte ClipSlotNumber { get; private set; }

        /// <summary>
        /// Audio format
        /// </summary>
        public AudioFormat AudioFormat { get; private set; }

        /// <summary>
        /// Clip Size
        /// </summary>
        public int ClipSize { get; private set; }

        /// <summary>
        /// File name
        /// </summary>
        public string FileName { get; private set; }
    }
}
