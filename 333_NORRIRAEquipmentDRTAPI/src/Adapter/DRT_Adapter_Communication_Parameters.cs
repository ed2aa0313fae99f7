/*
 * Serializable settings types that nest into a tree: AvailableSettings holds the current protocol
 * and a ProtocolSetting array, each ProtocolSetting lists its task names and Bands, and each Band
 * holds Channels.
 */
using System;

namespace NORRIRA.Equipment.DRT.API.Adapter;

[Serializable]
public class ProtocolSetting
{
	public string ProtocolName;

	public Protocol ProtocolType;

	public string[] AvailableTasks;

	public Band[] AvailableBands;
}
[Serializable]
public class Band
{
	public string BandName;

	public Channel[] Channels;
}
[Serializable]
public class AvailableSettings
{
	public string CurrentProtocol;

	public Protocol CurrentProtocolType;

	public string[] AvailableRSSIBandwidths;

	public ProtocolSetting[] AvailableProtocolSettings;
}
