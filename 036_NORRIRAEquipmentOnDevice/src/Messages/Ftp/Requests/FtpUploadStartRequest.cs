using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class FtpUploadStartRequest : BaseFtpRequest
  {
    private readonly UShortField sourceFileLength;
    private readonly ByteArrayField sourceFile;
    private readonly UIntField sizeToUpload;
    private readonly UShortField targetFileLength;
    private readonly ByteArrayField targetFile;
    private readonly ByteField ftpMode;
    private readonly UShortField localDataPort;
    private readonly UShortField accountLength;
    private readonly ByteArrayField account;
    private readonly UIntField maximumTransferDuration;
    private readonly ByteField deleteAfterUpload;
    private readonly UIntField maximumNetworkIdleTime;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.FTPUploadRequestRES);
        list.Add(MessageIdentity.FTPUploadRequestNTF);
        return list;
      }
    }

    private static ushort PayloadLength(string sourceFile, string targetFile, string account)
    {
      // Three terminated UTF-8 strings plus 22 fixed bytes: three two-byte lengths, the two-byte
      // port, four-byte size, duration and idle time, and one-byte mode and delete flags.
      return (ushort) ((ushort) NullTerminatedUtf8StringSize(sourceFile) + (ushort) NullTerminatedUtf8StringSize(targetFile) + (ushort) NullTerminatedUtf8StringSize(account) + 8 + 2 + 12);
    }
  }
}
