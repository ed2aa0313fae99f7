/*
 * Builds the FTP configuration request (operation 0x22): a one-byte flag for running without the
 * sniffer, followed by socket timeout, receive buffer size and send buffer size as four-byte
 * values.
 */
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

    // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
    public SetFtpConfigurationRequest(ushort contextId, bool runWithoutSniffer, int socketTimeout, int receiveBufferSize, int sendBufferSize)
      : base(contextId, 0x22, PayloadLength())
    {
      this.runWithoutSniffer = new ByteField(this);
      // True is sent as 1, false as 0.
      this.runWithoutSniffer.Value = (byte) (runWithoutSniffer ? 1 : 0);
      this.socketTimeout = new UIntField(this);
      // These int settings are cast to uint without checks, so a negative value wraps, e.g. -1
      // becomes 4294967295.
      this.socketTimeout.Value = (uint) socketTimeout;
      this.receiveBufferSize = new UIntField(this);
      this.receiveBufferSize.Value = (uint) receiveBufferSize;
      this.sendBufferSize = new UIntField(this);
      this.sendBufferSize.Value = (uint) sendBufferSize;
    }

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
      // One flag byte plus three four-byte values: 1 + 3 × 4 = 13.
      return 13;
    }
  }
}
