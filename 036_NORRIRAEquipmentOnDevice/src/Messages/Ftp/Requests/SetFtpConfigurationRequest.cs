using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class SetFtpConfigurationRequest : BaseFtpRequest
  {
    private readonly ByteField runWithoutSniffer;
    private readonly UIntField socketTimeout;
    private readonly UIntField receiveBufferSize;
    private readonly UIntField sendBufferSize;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.FTPSetFTPConfigRES);
        list.Add(MessageIdentity.FTPSetFTPConfigNTF);
        return list;
      }
    }

    private static ushort PayloadLength()
    {
      // Thirteen bytes: the one-byte sniffer flag plus three four-byte values for socket timeout
      // and buffer sizes.
      return 13;
    }
  }
}
