using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
	/// <summary>
	/// Represents the default executer capable of placing call requests by way of the OnDeviceChannel provided.
	/// </summary>
	[global::System.CLSCompliant(false)]
	public class DefaultDialExecuter : DialExecuterBase
	{
		/// <summary>
		/// Gets a <see cref="T:String"/> instance containing the friendly name for this executer.
		/// </summary>
		public override string ExecuterLabel
		{
			get
			{
				return Properties.Resources.ExecuterLabel;
			}
		}

		/// <summary>
		/// Creates an instance of the <see cref="DefaultDialExecuter"/> class.
		/// </summary>
		/// <param name="channel">
		/// The on-device channel.
		/// </param>
		/// <param name="factory">
		/// The service factory.
		/// </param>
		/// <param name="services">
		/// The services.
		/// </param>
		/// <param name="executers">
		/// The executers.
		/// </param>
		/// <param name="mediator">
		/// The ODM service mediator.
		/// </param>
		internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
		{
			BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
			if (descriptor != null && descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, (ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.Dial))
			{
				DefaultDialExecuter executer = new DefaultDialExecuter(channel, descriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, (ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.Dial).ToList(), executers, mediator);

				factory.RegisterExecuter(executer);
				services.Add(NORRIRA.IdentityRepository.ServiceIdentity.Dial);
				executers.Add(executer);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefaultDialExecuter"/> class.
		/// </summary>
		/// <param name="channel">
		/// The <see cref="IOnDeviceChannel"/> provided by the <see cref="OnDeviceChannelFactory"/>.
		/// </param>
		/// <param name="validContexts">
		/// The CC handler contexts.
		/// </param>
		protected DefaultDialExecuter(IOnDeviceChannel channel, List<ushort> validContexts, List<IDisposable> executers, OdmServiceMediator mediator)
			: base(channel, validContexts, executers, CallType.Basic, mediator)
		{
			Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, "{0} : Creating an instance of the DefaultDialExecuter.", this);
		}

	}
}
