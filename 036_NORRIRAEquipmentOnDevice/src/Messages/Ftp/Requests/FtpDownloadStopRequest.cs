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

    // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
    public FtpDownloadStopRequest(ushort contextId, long downloadId)
      : base(contextId, 0x11, PayloadLength())
    {
      this.downloadId = new LongField(this);
      this.downloadId.Value = downloadId;
    }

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
