using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Storage;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Route
{
	/// <summary>
	/// Represents the hardware information related to the system the Data Collection Server is running on.
	/// </summary>
	[Serializable]
	[Core.Serialization.Surrogate(typeof(SystemInformationSurrogated))]
	public class SystemInformation : IDisposableImpl, ISystemInformation
	{
		private Domain.Route.Computer computer;
		private Domain.Route.OperatingSystem operatingSystem;
		private ICollection<Disk> disks;
		private Memory memory;
		private ICollection<Processor> processors;
		private string binaryData;

		/// <summary>
		/// Gets the computer information.
		/// </summary>
		/// <value>Information on the PC or server the collector server is running on.</value>
		public Domain.Route.Computer Computer { get { return computer; } internal set { computer = value; } }

		/// <summary>
		/// Gets the operating system information.
		/// </summary>
		/// <value>Information on the operating system in use.</value>
		public Domain.Route.OperatingSystem OperatingSystem { get { return operatingSystem; } internal set { operatingSystem = value; } }

		/// <summary>
		/// Gets the disk information for all local disks installed on the computer.
		/// </summary>
		[Browsable(false)]
		public ICollection<Disk> Disks { get { return disks; } internal set { disks = value; } }

		/// <summary>
		/// Gets the system's memory information.
		/// </summary>
		/// <value>Information for physical and virtual memory.</value>
		public Memory Memory { get { return memory; } internal set { memory = value; } }

		/// <summary>
		/// Gets the collection of processors installed on the system.
		/// </summary>
		[Browsable(false)]
		public ICollection<Processor> Processors { get { return processors; } internal set { processors = value; } }
		/// <summary>
		/// Gets the binary data of the system information.
		/// </summary>
		[Browsable(false)]
		public string BinaryData { get { return binaryData; } internal set { binaryData = value; } }

		[DisplayName("Processors")]
		public ReadOnlyCollection<Processor> ProcessorList { get { return new ReadOnlyCollection<Processor>(Processors.ToList()); } }

		[CLSCompliant(false)]
				[DisplayName("Disks")]
		public ReadOnlyCollection<Disk> DiskList { get { return new ReadOnlyCollection<Disk>(Disks.ToList()); } }

		internal SystemInformation(Domain.Route.Computer computer, Domain.Route.OperatingSystem operatingSystem, Memory memory, ICollection<Disk> disks, ICollection<Processor> processors, string binaryData)
		{
			Computer = computer;
			OperatingSystem = operatingSystem;
			Memory = memory;
			Disks = disks;
			Processors = processors;
			BinaryData = binaryData;
		}

		internal static SystemInformation Create(Storage.IRouteStore store, IDataContractSurrogate dataContractSurrogate)
		{
			SystemInformation clientInformation = null;
			using (Stream stream = store.GetStream(PartDescriptors.SystemInformationPartDescriptor))
			{
				if (stream != null && stream.Length > 0) clientInformation = Create(stream, dataContractSurrogate);
			}
			return clientInformation;
		}

		internal static SystemInformation Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
		{
			return DataContractSurrogateSerializer.Deserialize<SystemInformation>(stream, dataContractSurrogate);
		}

		protected SystemInformation()
		{
		}

		protected override void OnDispose(bool disposing)
		{
		}
	}
}
