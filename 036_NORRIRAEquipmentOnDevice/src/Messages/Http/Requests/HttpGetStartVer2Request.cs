using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Http.Requests
{
  [Serializable]
  [CLSCompliant(false)]
  public class HttpGetStartVer2Request : BaseHttpRequest
  {
    private readonly UShortField urlLength;
    private readonly ByteArrayField url;
    private readonly UIntField time;

    public override IList<MessageIdentity> ResponseIdentities
    {
      get
      {
        var list = new List<MessageIdentity>();
        list.Add(MessageIdentity.HttpGetStartRES);
        list.Add(MessageIdentity.HttpGetStartNTF);
        return list;
      }
    }

    private static ushort PayloadLength(string url)
    {
      // Terminated UTF-8 URL, its two-byte length prefix and the four-byte time value; the cast
      // wraps silently above 65535.
      return (ushort) (NullTerminatedUtf8StringSize(url) + 2 + 4);
    }
  }
}
