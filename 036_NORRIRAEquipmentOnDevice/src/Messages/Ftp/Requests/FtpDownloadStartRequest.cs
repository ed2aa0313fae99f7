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
      // Three terminated UTF-8 strings plus 17 fixed bytes: three two-byte lengths, the two-byte
      // port, one mode byte and the two four-byte limits.
      return (ushort) ((ushort) NullTerminatedUtf8StringSize(sourceFile) + (ushort) NullTerminatedUtf8StringSize(targetFile) + (ushort) NullTerminatedUtf8StringSize(account) + 8 + 1 + 8);
    }
  }
}
