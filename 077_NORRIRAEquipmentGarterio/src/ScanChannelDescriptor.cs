/*
 * Serializable descriptor for the scan channel. Its parameterless internal constructor fixes the
 * base category to Scan and the producer identity to GarterioScan, so every instance describes the
 * same kind of channel.
 */
using System;
using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Garterio.Services;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Garterio
{
	/// <summary>
	/// (scan) equipment channel descriptor
	/// </summary>
	[Serializable]
	public class ScanChannelDescriptor : EquipmentChannelDescriptor
	{
		internal ScanChannelDescriptor()
			: base(DataModel.ChannelCategory.Scan, ProducerIdentity.GarterioScan)
		{
		}
	}
}
