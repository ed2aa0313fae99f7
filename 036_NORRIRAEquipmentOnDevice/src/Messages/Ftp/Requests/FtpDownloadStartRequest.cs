/*
 * Builds the FTP download start request (operation 0x10). Source path, target path and account are
 * each UTF-8 encoded into a null-terminated byte array and written after a two-byte length; around
 * them sit the mode byte, a two-byte local data port and two four-byte millisecond limits.
 * PayloadLength computes the total from the strings before the base constructor runs, so it must
 * stay in step with the fields the constructor creates.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class FtpDownloadStartRequest : BaseFtpRequest
  {
    private readonly UShortField sourceFileLength;
    private readonly ByteArrayField sourceFile;
    private readonly UShortField targetFileLength;
    private readonly ByteArrayField targetFile;
    private readonly ByteField ftpMode;
    private readonly UShortField localDataPort;
    private readonly UShortField accountLength;
    private readonly ByteArrayField account;
    private readonly UIntField maximumTransferDuration;
    private readonly UIntField maximumNetworkIdleTime;

    // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
    // The durations go in milliseconds (guess).
    public FtpDownloadStartRequest(ushort contextId, string sourceFile, string targetFile, int ftpMode, int localDataPort, string account, TimeSpan maximumTransferDuration, TimeSpan maximumNetworkIdleTime)
      : base(contextId, 0x10, PayloadLength(sourceFile, targetFile, account))
    {
      var sourceFileBytes = Utf8StringToNullTerminatedByteArray(sourceFile);
      this.sourceFileLength = new UShortField(this);
      this.sourceFileLength.Value = (ushort) sourceFileBytes.Count;
      this.sourceFile = new ByteArrayField(sourceFileBytes.Count, this);
      this.sourceFile.Value = sourceFileBytes.ToArray();
      var targetFileBytes = Utf8StringToNullTerminatedByteArray(targetFile);
      this.targetFileLength = new UShortField(this);
      this.targetFileLength.Value = (ushort) targetFileBytes.Count;
      this.targetFile = new ByteArrayField(targetFileBytes.Count, this);
      this.targetFile.Value = targetFileBytes.ToArray();
      // Mode and port are cast down without checks: ftpMode keeps only its low byte, and a port of
      // 70000 keeps its low 16 bits and is stored as 4464.
      this.ftpMode = new ByteField(this);
      this.ftpMode.Value = (byte) ftpMode;
      this.localDataPort = new UShortField(this);
      this.localDataPort.Value = (ushort) localDataPort;
      var accountBytes = Utf8StringToNullTerminatedByteArray(account);
      this.accountLength = new UShortField(this);
      this.accountLength.Value = (ushort) accountBytes.Count;
      this.account = new ByteArrayField(accountBytes.Count, this);
      this.account.Value = accountBytes.ToArray();
      this.maximumTransferDuration = new UIntField(this);
      // TotalMilliseconds is a double; the cast drops the fraction, so 1.5 seconds plus 0.4 ms
      // gives 1500.
      this.maximumTransferDuration.Value = (uint) maximumTransferDuration.TotalMilliseconds;
      this.maximumNetworkIdleTime = new UIntField(this);
      this.maximumNetworkIdleTime.Value = (uint) maximumNetworkIdleTime.TotalMilliseconds;
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        return new List<MessageIdentity>
        {
          MessageIdentity.FTPDownloadRequestRES,
          MessageIdentity.FTPDownloadRequestNTF
        };
      }
    }

    private static ushort PayloadLength(string sourceFile, string targetFile, string account)
    {
      // 8 is the four two-byte fields (three lengths and the port), 1 the mode byte and 8 the two
      // four-byte durations; string sizes of 10, 20 and 5 give 35 + 17 = 52 bytes.
      return (ushort) ((ushort) NullTerminatedUtf8StringSize(sourceFile) + (ushort) NullTerminatedUtf8StringSize(targetFile) + (ushort) NullTerminatedUtf8StringSize(account) + 8 + 1 + 8);
    }
  }
}
