/*
 * Serializable record pairing a channel number with its center frequency.
 */
using System;

namespace NORRIRA.Equipment.DRT.API.Adapter;

[Serializable]
public class Channel
{
	public ushort ChannelNumber;

	public float CenterFrequency;
}
