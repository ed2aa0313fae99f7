/*
 * Declares the hardware HSPA capability and HSDPA and HSUPA categories as bytes, and a setter that
 * takes the categories as ints.
 */
using System;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CLSCompliant(false)]
	public interface IWcdmaRrcRadioCapability : IAddition
	{
		HspaCapabilityType HardwareHspaCapability { get; }

		Byte HardwareHsdpaCategory { get; }

		Byte HardwareHsupaCategory { get; }

		bool SetHspaControlMode(HspaCapabilityType capability, int hsdpaCat, int hsupaCat);
	}
}
