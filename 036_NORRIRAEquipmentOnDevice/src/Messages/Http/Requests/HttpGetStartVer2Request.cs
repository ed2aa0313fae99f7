/*
 * Builds the HTTP GET start request (operation 0x12): the URL as a UTF-8 null-terminated byte
 * array behind a two-byte length, then a four-byte time in whole milliseconds.
 */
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

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    // The time goes in milliseconds (guess).
    public HttpGetStartVer2Request(ushort contextId, string url, TimeSpan time)
      : base(contextId, 0x12, PayloadLength(url))
    {
      var urlBytes = Utf8StringToNullTerminatedByteArray(url);
      this.urlLength = new UShortField(this);
      this.urlLength.Value = (ushort) urlBytes.Count;
      this.url = new ByteArrayField(urlBytes.Count, this);
      this.url.Value = urlBytes.ToArray();
      this.time = new UIntField(this);
      // The cast to uint drops any fractional millisecond.
      this.time.Value = (uint) time.TotalMilliseconds;
    }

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
      // 2 is the length field and 4 the time, so a URL size of 30 gives 36 bytes; that size must
      // equal the array count the constructor stores.
      return (ushort) (NullTerminatedUtf8StringSize(url) + 2 + 4);
    }
  }
}
