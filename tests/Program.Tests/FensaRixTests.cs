using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Ionic.Zip;
using NORRIRA.AcuR2Api.Messages;
using Xunit;

namespace Program.Tests
{
    public class FensaRixTests
    {
        /// <summary>
        /// FensaRix -COMPRESS firmware_1.2.m00 packs the file into firmware_1.2.acuR2, a zip that opens with the
        /// password built from the version in the file name and with no other.
        /// </summary>
        [Fact]
        public void CompressPacksFirmwareIntoPasswordProtectedAcuR2()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FensaRix.exe");
            string dir = Path.Combine(Path.GetTempPath(), "FensaRixTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string firmware = Path.Combine(dir, "firmware_1.2.m00");
                File.WriteAllText(firmware, "S00F000068656C6C6F202020202000003C\r\nS9030000FC\r\n");

                // The program ends with Application.Exit, which needs a display under Mono.
                var psi = new ProcessStartInfo("xvfb-run", string.Format("-a mono \"{0}\" -COMPRESS \"{1}\"", exe, firmware))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                };
                using (Process process = Process.Start(psi))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    Assert.True(process.WaitForExit(120000));
                    Assert.Contains("Compressing new firmware file for upload...", output);
                }

                string packed = Path.Combine(dir, "firmware_1.2.acuR2");
                using (ZipFile zip = ZipFile.Read(packed))
                {
                    ZipEntry entry = zip["firmware_1.2.m00"];
                    Assert.True(entry.UsesEncryption);

                    var wrong = new MemoryStream();
                    Assert.Throws<BadPasswordException>(() => entry.ExtractWithPassword(wrong, "FirmwareVersion9.9"));

                    var extracted = new MemoryStream();
                    entry.ExtractWithPassword(extracted, "FirmwareVersion1.2");
                    Assert.Equal(File.ReadAllBytes(firmware), extracted.ToArray());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// A firmware version response from an ACM device (header, 4 version bytes, checksum footer) is
        /// identified and read as the installed version; a response whose checksum does not match is refused.
        /// </summary>
        [Fact]
        public void FirmwareVersionResponseIsReadAndBadChecksumRefused()
        {
            var bytes = new List<byte>();
            bytes.AddRange(BitConverter.GetBytes((short)MessageDirectionCode.FromAcmDevice));
            bytes.AddRange(BitConverter.GetBytes((ushort)16));
            bytes.AddRange(BitConverter.GetBytes((ushort)1));
            bytes.AddRange(BitConverter.GetBytes((ushort)MessageParseCode.FromDeviceReturnFirmwareVersion));
            bytes.AddRange(new byte[] { 1, 2, 3, 4 });
            ushort checksum = 0;
            foreach (byte b in bytes)
            {
                checksum += b;
            }
            bytes.AddRange(BitConverter.GetBytes(checksum));
            bytes.AddRange(new byte[] { (byte)'\r', (byte)'\n' });

            MessageIdentifier identifier = MessageIdentifier.IdentifyMessage(bytes.ToArray());
            Assert.NotNull(identifier);
            Assert.Equal(MessageParseCode.FromDeviceReturnFirmwareVersion, identifier.Header.MessageParseCode);
            Assert.Equal("1.2.3.4", new FirmwareVersionMessage(identifier).FirmwareVersion.ToString());

            bytes[12]++;
            Assert.Null(MessageIdentifier.IdentifyMessage(bytes.ToArray()));
        }
    }
}
