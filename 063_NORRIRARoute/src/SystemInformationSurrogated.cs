/*
 * Converts a SystemInformation to and from a data-contract form that serializes as
 * "SystemInformation". The constructor copies each part into its own surrogate wrapper. On
 * deserialization, RealObject rebuilds a new SystemInformation from each wrapper's RealObject. The
 * Name and Order values fix the member names and their sequence on the wire, so changing them
 * stops existing data from mapping back to these fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route
{
	/// <summary>
	/// Represents the serializable form of the system information.
	/// </summary>
	[DataContract(Name = "SystemInformation", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
	internal class SystemInformationSurrogated : IDeserializedObject, IExtensibleDataObject
	{
		[DataMember(Name = "Computer", Order = 0)]
		private ComputerSurrogate computer;
		[DataMember(Name = "OperationSystem", Order = 1)]
		private OperatingSystemSurrogate operatingSystem;
		[DataMember(Name = "Processors", Order = 2)]
		private List<ProcessorSurrogate> processors;
		[DataMember(Name = "Disks", Order = 3)]
		private List<DiskSurrogate> disks;
		[DataMember(Name = "Memory", Order = 4)]
		private MemorySurrogate memory;
		/// <summary>
		/// With EmitDefaultValue false, a null binaryData is left out of the output instead of
		/// being written as an empty member.
		/// </summary>
		[DataMember(Name = "BinaryData", Order = 5, EmitDefaultValue = false)]
		private string binaryData;

		public object RealObject
		{
			get { return SystemInformation; }
		}

		/// <summary>
		/// Holds incoming members that match no field here, so they are kept when the same object
		/// is serialized again.
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }

		/// <summary>
		/// The processors and disks are wrapped in their enumeration order, and both source
		/// collections are enumerated directly.
		/// </summary>
		internal SystemInformationSurrogated(SystemInformation systemInformation)
		{
			computer = new ComputerSurrogate(systemInformation.Computer);
			operatingSystem = new OperatingSystemSurrogate(systemInformation.OperatingSystem);
			processors = new List<ProcessorSurrogate>();
			foreach (Processor processor in systemInformation.Processors)
			{
				processors.Add(new ProcessorSurrogate(processor));
			}
			disks = new List<DiskSurrogate>();
			foreach (Disk disk in systemInformation.Disks)
			{
				disks.Add(new DiskSurrogate(disk));
			}
			memory = new MemorySurrogate(systemInformation.Memory);
			binaryData = systemInformation.BinaryData;
		}

		internal SystemInformation SystemInformation
		{
			get
			{
				List<Processor> processorsObject = new List<Processor>();
				// A missing Processors or Disks member leaves its field null, and these checks
				// turn that into an empty list rather than a null collection.
				if (processors != null) processorsObject.AddRange(processors.Select(item => (Processor)item.RealObject));
				List<Disk> disksObject = new List<Disk>();
				if (disks != null) disksObject.AddRange(disks.Select(item => (Disk)item.RealObject));
				// Every read builds a new SystemInformation, so two reads return distinct
				// instances.
				return new SystemInformation((Domain.Route.Computer)computer.RealObject, (Domain.Route.OperatingSystem)operatingSystem.RealObject, (Domain.Route.Memory)memory.RealObject, disksObject, processorsObject, binaryData);
			}
		}
	}
}
