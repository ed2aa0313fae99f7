using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Trace;
using System.Timers;
using IPort = NORRIRA.Equipment.LG.Port.IPort;

namespace NORRIRA.Equipment.LG.Interrogators
{
    /// <summary>
    /// The diagnostic on the device.
    /// </summary>
    internal partial class DiagnosticInterrogator : IDisposableImpl
    {
        private IMessageIdentificationManager m_messageIdentificationManager;
        private IList<IMessageIdentifier> m_messageIdentifiers;
        private Port<bool> m_responsePort;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticInterrogator"/> class.
        /// </summary>
        /// <param name="portType">A <see cref="Type"/> of the port to use.</param>
        /// <param name="messageIdentificationManager">
        /// A <see cref="IMessageIdentificationManager"/>
        /// to identify commands on the channel.
        /// </param>
        public DiagnosticInterrogator(Type portType, IMessageIdentificationManager messageIdentificationManager)
        {
            m_responsePort = new Port<bool>();

            PortType = portType;

            Model = string.Empty;
            Revision = string.Empty;
            IMSI = string.Empty;
            SerialNumber = string.Empty;
            Cnum = string.Empty;
            
            m_messageIdentificationManager = messageIdentificationManager;
        }

        /// <summary>
        /// Gets or sets the <see cref="Type"/> of the port to use.
        /// </summary>
        public Type PortType { get; set; }

        /// <summary>
        /// Gets the model.
        /// </summary>
        public string Model { get; private set; }

        /// <summary>
        /// Gets the revision.
        /// </summary>
        public string Revision { get; private set; }

        /// <summary>
        /// Gets or sets the IMSI.
        /// </summary>
        public string IMSI { get; set; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// Gets the CNUM value.
        /// </summary>
        public string Cnum { get; private set; }

        /// <summary>
        /// Interrogates the handset of the channel.
        /// </summary>
        /// <param name="descriptor">
        /// The associated <see cref="LGChannelDescriptor"/> of the
        /// handset to interrogate.
        /// </param>
        public IEnumerator<ITask> Interrogate(LGChannelDescriptor descriptor)
        {
            if (m_messageIdentificationManager != null)
            {

                m_messageIdentifiers = m_messageIdentificationManager.GetIdentifiers(new ProducerIdentity[] { descriptor.ProducerIdentity });

            }
            return OnInterrogate(descriptor);
        }

        /// <summary>
        /// Disposes the managed and unmanaged resources associated
        /// with the resources of this instance.
        /// </summary>
        /// <param name="disposing">
        /// Value specifies whether to dispose or finalize this instance.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                m_messageIdentificationManager = null;
                m_messageIdentifiers = null;
            }
        }

        private IEnumerator<ITask> OnInterrogate(LGChannelDescriptor descriptor)
        {
            IPort port = Activator.CreateInstance(PortType, new object[] { descriptor }) as IPort;

            if (port != null && port.Activate())
            {
                //UE-Version Information
                ITask task1 = new IterativeTask<IPort, LgControlMessageBase, EventHandler<EventArgs>>(port, 
                    new UeVersionInformation(), UeVersionInformationReceiver, SendMessage);
                yield return task1;

                port.Deactivate();
            }

            IDisposableImpl disposable = port as IDisposableImpl;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        #region Properties

        private bool Success { get; set; }

        #endregion

        #region Message receivers

        private IEnumerator<ITask> SendMessage(IPort port, LgControlMessageBase message, EventHandler<EventArgs> receiver)
        {
            Timer timer = new Timer(TimeSpan.FromSeconds(2).TotalMilliseconds);
            timer.Elapsed += OnResponseTimeout;
            timer.Start();

            port.PortData += receiver;
            port.Write(message);
            yield return m_responsePort.Receive(OnInterrogationResult);

            port.PortData -= receiver;
            timer.Stop();
            timer.Elapsed -= OnResponseTimeout;
            timer.Dispose();
        }

        private void UeVersionInformationReceiver(object sender, EventArgs e)
        {
            PortDataEventArgs args = e as PortDataEventArgs;
            if (args == null)
            {
                return;
            }
            if (m_messageIdentifiers == null)
            {
                return;
            }

            foreach (IMessageIdentifier identifier in m_messageIdentifiers)
            {
                LGUeVersionInformationResponse message = identifier.IdentifyMessage(new LgMessage(args.Data)) as LGUeVersionInformationResponse;
                if (message != null && message.TryDecodeMessage())
                {
                    Tracer.Write(TraceCategory.LG | TraceCategory.Protocol, TraceEventType.Information, "UE-Version Information Successfully Decoded: Compile Date = {0}, UE Version = {1}, UE Software Version = {2}, UE Hardware Version = {3}",
                        message.UeCompileDate.stringBuffer.String, message.UeReleaseVersion.stringBuffer.String, message.UeSoftwareVersion.stringBuffer.String, message.UeHardwareVersion.stringBuffer.String);
                    if (message.OptionalVersion2 != null)
                    {
                        Tracer.Write(TraceCategory.LG | TraceCategory.Protocol, TraceEventType.Information, "UE-Version Information Successfully Decoded: Development Version = {0}, Mode Options Version = {1}, Baseline Documentation Version = {2}",
                            message.OptionalVersion2.DevOption, message.OptionalVersion2.ModeOption, message.OptionalVersion2.BaselineSpec);
                    }
                    Revision = message.UeSoftwareVersion.stringBuffer.String;

                    m_responsePort.Post(true);
                }
            }
        }

        #endregion

        #region Event handlers

        private void OnResponseTimeout(object s, ElapsedEventArgs e)
        {
            m_responsePort.Post(false);
        }

        private void OnInterrogationResult(bool result)
        {
            Success = result;
        }

        #endregion
    }

}
