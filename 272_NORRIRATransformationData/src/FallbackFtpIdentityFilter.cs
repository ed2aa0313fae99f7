/*
 * Tags otherwise unidentified TCP traffic as FTP download, upload or data by matching its ports
 * against passive-mode data ports learned from FTP control replies. Control, download-control and
 * upload-control messages each record the port from a "227 Entering Passive Mode" reply into their
 * own field, and a "221" reply clears all three fields. TCP messages are matched against these
 * fields and re-identified with the matching FTP service type, and all items are then forwarded.
 */
using System;
using System.Globalization;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Data
{
    internal class FallbackFtpIdentityFilter : IpSnifferIdentityFilterBase
    {
        /// <summary>
        /// Each field holds the last passive-mode port from its control message kind and is null
        /// until one is seen or after a goodbye reply.
        /// </summary>
        private ushort? ftpDownloadDataPort;
        private ushort? ftpUploadDataPort;
        private ushort? ftpDataUnknownPort;

        public FallbackFtpIdentityFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
        }

        internal FallbackFtpIdentityFilter(IMessageIdentificationManager manager, Action<DataModel.IIdentifiable> responseHandler)
            : base(manager, responseHandler)
        {
        }

        protected override void OnTransform(DataModel.IIdentifiable obj)
        {
            base.OnTransform(obj);
            DataModel.IIdentifiable itemToSend = obj;
            if ((itemToSend.ProducerIdentity == ProducerIdentities.CHART_ASYNC_TCP_DECODER) || (itemToSend.ProducerIdentity == ProducerIdentities.ASYNC_TCP_IP_DECODER))
            {
                if (itemToSend.IsMessage(MasterFileTableMessage.TcpMessage))
                {
                    // TCP messages are sent through SendResult, changed or not, and return early
                    // so they are not also sent as originals.
                    itemToSend = this.HandleTcpMessage(itemToSend);
                    this.SendResult(itemToSend);
                    return;
                }
                else if (itemToSend.IsMessage(MasterFileTableMessage.FtpControlMessage))
                {
                    this.OnFtpControlMessage(itemToSend);
                }
                else if (itemToSend.IsMessage(MasterFileTableMessage.FtpDownloadControl))
                {
                    this.OnFtpDownloadControl(itemToSend);
                }
                else if (itemToSend.IsMessage(MasterFileTableMessage.FtpUploadControl))
                {
                    this.OnFtpUploadControl(itemToSend);
                }
            }

            // Control messages are still forwarded unchanged after their port state has been
            // updated.
            this.SendOriginal(itemToSend);
        }

        private DataModel.IIdentifiable HandleTcpMessage(DataModel.IIdentifiable item)
        {
            var tcpMessage = item as TcpMessage;
            if (tcpMessage != null)
            {
                if (tcpMessage.TryDecodeMessage())
                {
                    // TCP messages that already carry a service type are returned untouched.
                    if (tcpMessage.IpSnifferHeader.OptionalServiceType != ServiceType.NoneOrUnknownData)
                    {
                        return item;
                    }

                    // Only the first port field that is non-null is compared: if a download port
                    // is set, upload and unknown ports are not checked even when the download port
                    // does not match.
                    if (this.ftpDownloadDataPort != null)
                    {
                        if ((this.ftpDownloadDataPort == tcpMessage.TcpHeader.DestPort) || (this.ftpDownloadDataPort == tcpMessage.TcpHeader.SourcePort))
                        {
                            item = this.UpdateServiceTypeAndReidentify(tcpMessage, ServiceType.FtpDownload);
                        }
                    }
                    else if (this.ftpUploadDataPort != null)
                    {
                        if ((this.ftpUploadDataPort == tcpMessage.TcpHeader.DestPort) || (this.ftpUploadDataPort == tcpMessage.TcpHeader.SourcePort))
                        {
                            item = this.UpdateServiceTypeAndReidentify(tcpMessage, ServiceType.FtpUpload);
                        }
                    }
                    else if (this.ftpDataUnknownPort != null)
                    {
                        if ((this.ftpDataUnknownPort == tcpMessage.TcpHeader.DestPort) || (this.ftpDataUnknownPort == tcpMessage.TcpHeader.SourcePort))
                        {
                            item = this.UpdateServiceTypeAndReidentify(tcpMessage, ServiceType.FtpData);
                        }
                    }
                }
            }

            return item;
        }

        private void OnFtpControlMessage(DataModel.IIdentifiable item)
        {
            FtpControlMessage controlMessage = item as FtpControlMessage;
            if (controlMessage != null)
            {
                if (controlMessage.TryDecodeMessage())
                {
                    // A passive-mode reply sets the port and returns, so the goodbye check runs
                    // only for other replies.
                    var port = GetPortnumberWhenEnteringPassiveMode(controlMessage.FTPHeader.StringValue);
                    if (port != null)
                    {
                        this.ftpDataUnknownPort = port;
                        return;
                    }
                    else
                    {
                        this.HandleGoodbye(controlMessage.FTPHeader.StringValue);
                    }
                }
            }
        }

        private void OnFtpDownloadControl(DataModel.IIdentifiable item)
        {
            FtpDownloadControl downloadControl = item as FtpDownloadControl;
            if (downloadControl != null)
            {
                if (downloadControl.TryDecodeMessage())
                {
                    var port = GetPortnumberWhenEnteringPassiveMode(downloadControl.FtpHeader.StringValue);
                    if (port != null)
                    {
                        this.ftpDownloadDataPort = port;
                        return;
                    }
                    else
                    {
                        this.HandleGoodbye(downloadControl.FtpHeader.StringValue);
                    }
                }
            }
        }

        private void OnFtpUploadControl(DataModel.IIdentifiable item)
        {
            FtpUploadControl uploadControl = item as FtpUploadControl;
            if (uploadControl != null)
            {
                if (uploadControl.TryDecodeMessage())
                {
                    var port = GetPortnumberWhenEnteringPassiveMode(uploadControl.FtpHeader.StringValue);
                    if (port != null)
                    {
                        this.ftpUploadDataPort = port;
                        return;
                    }
                    else
                    {
                        this.HandleGoodbye(uploadControl.FtpHeader.StringValue);
                    }
                }
            }
        }
        
        private static ushort? GetPortnumberWhenEnteringPassiveMode(string ftpHeader)
        {
            ushort? port = null;
            ftpHeader = ftpHeader.Trim();
            if (!string.IsNullOrEmpty(ftpHeader))
            {
                if (ftpHeader.Contains("227 Entering Passive Mode")) // 227 Entering Passive Mode (192,168,1,12,23,209).
                {
                    // For "227 Entering Passive Mode (192,168,1,12,23,209)" the split gives the
                    // prefix at index 0, the four address parts at 1 to 4, and the two port bytes
                    // at 5 and 6; any comma or period before the parenthesis would shift these
                    // indices.
                    string[] strList = ftpHeader.Split('(', ')', ',', '.');
                    if (strList.Length > 6)
                    {
                        var high = strList[5];
                        var low = strList[6];
                        if ((high != null) && (low != null))
                        {
                            // Traced with 23 and 209: 256 * 23 + 209 = 6097; the sum is computed
                            // as int and cast, so a high byte above 255 wraps modulo 65536, and a
                            // part that is not a number makes Convert.ToUInt16 throw.
                            port = (ushort)((256 * Convert.ToUInt16(high, CultureInfo.InvariantCulture)) + Convert.ToUInt16(low, CultureInfo.InvariantCulture));
                        }
                    }
                } 
            }

            return port;
        }

        private void HandleGoodbye(string ftpHeader)
        {
            ftpHeader = ftpHeader.Trim();
            // A 221 reply ends the session, so all learned data ports are forgotten and later TCP
            // traffic on them is no longer tagged.
            if (ftpHeader.StartsWith("221", StringComparison.OrdinalIgnoreCase))  // "Goodbye."
            {
                this.ftpDownloadDataPort = null;
                this.ftpUploadDataPort = null;
                this.ftpDataUnknownPort = null;
            }
        }
    }
}
