using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class FtpDownloadStopRequest : BaseFtpRequest
  {
    private readonly LongField downloadId;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.FTPDownloadClientStopRES);
        list.Add(MessageIdentity.FTPDownloadClientStopNTF);
        return list;
      }
    }

    private static ushort PayloadLength()
    {
      // Eight bytes: the download id as a single long field.
      return 8;
    }
  }
}
