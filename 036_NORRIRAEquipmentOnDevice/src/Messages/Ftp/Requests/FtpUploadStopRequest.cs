using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class FtpUploadStopRequest : BaseFtpRequest
  {
    private readonly LongField uploadId;

    // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
    public FtpUploadStopRequest(ushort contextId, long uploadId)
      : base(contextId, 0x21, PayloadLength())
    {
      this.uploadId = new LongField(this);
      this.uploadId.Value = uploadId;
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        return new List<MessageIdentity>
        {
          MessageIdentity.FTPUploadClientStopRES,
          MessageIdentity.FTPUploadClientStopNTF
        };
      }
    }

    private static ushort PayloadLength()
    {
      // Eight bytes: the upload id as a single long field.
      return 8;
    }
  }
}
