/*
 * Extension methods that test whether band channels fall inside a channel style's ranges for the
 * PCTEL device, and filter collections on that test. Each descriptor check maps its technology to
 * a protocol code and its band to a device band code. It then fetches the matching band
 * information and accepts the channel number if any range includes it. The uplink variants differ
 * only in using the uplink band code, and ToChannelData turns band channels into channel data
 * sorted by channel.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	internal static class BandChannelConverter
	{
		#region Internal Methods

		/// <summary>
		/// The style is recomputed for each descriptor from the bandwidth and that descriptor's own
		/// band, so one bandwidth can select different styles across bands; the matching results
		/// are collected eagerly into a list.
		/// </summary>
		internal static IEnumerable<BandChannelDescriptor> FilterOnChannelStyle(this IEnumerable<BandChannelDescriptor> collection, Frequency bandwidth)
		{
			var _filteredList = new List<BandChannelDescriptor>();

			foreach (var _descriptor in collection)
			{
				if (_descriptor.IsInChannelStyle(FrequencyConverter.ToChannelStyle(bandwidth, _descriptor.BandDescriptor)))
				{
					_filteredList.Add(_descriptor);
				}
			}

			return _filteredList.AsEnumerable();
		}

		internal static bool HasChannelsWithChannelStyle(this BandChannelDescriptorCollection collection, ChannelStyle channelStyle)
		{
			// Starts true and ANDs every item without stopping early, so an empty collection
			// returns true and a single out-of-range channel makes the result false.
			var _hasSameChannleStyle = true;

			foreach (SelectableItem<BandChannelDescriptor> _item in collection)
			{
				_hasSameChannleStyle &= _item.Item.IsInChannelStyle(channelStyle);
			}

			return _hasSameChannleStyle;
		}

		internal static bool HasChannelsWithChannelStyleUplink(this BandChannelDescriptorCollection collection, ChannelStyle channelStyle)
		{
			// Follows the same all-items rule as HasChannelsWithChannelStyle, but tests each
			// channel against the uplink band code.
			var _hasSameChannleStyle = true;

			foreach (SelectableItem<BandChannelDescriptor> _item in collection)
			{
				_hasSameChannleStyle &= _item.Item.IsInChannelStyleUplink(channelStyle);
			}

			return _hasSameChannleStyle;
		}

		internal static BandChannelDescriptorCollection FilterOnChannelStyle(this BandChannelDescriptorCollection collection, ChannelStyle channelStyle)
		{
			var _channels = new BandChannelDescriptorCollection();

			foreach (SelectableItem<BandChannelDescriptor> _descriptor in collection)
			{
				if (_descriptor.Item.IsInChannelStyle(channelStyle))
				{
					// The SelectableItem wrapper itself is passed to Add, not just its descriptor.
					_channels.Add(_descriptor);
				}
			}

			return _channels;
		}

		internal static BandChannelCollection FilterOnChannelStyle(this BandChannelCollection collection, ChannelStyle channelStyle)
		{
			var _channels = new BandChannelCollection();

			foreach (var _channel in collection.Where((item) => item.IsInChannelStyle(channelStyle)))
			{
				_channels.Add(_channel);
			}

			return _channels;
		}

		internal static bool IsInChannelStyle(this BandChannel channel, ChannelStyle channelStyle)
		{
			return channel.Descriptor.IsInChannelStyle(channelStyle);
		}

		internal static bool IsInChannelStyle(this BandChannelDescriptor channelDescriptor, ChannelStyle channelStyle)
		{
			// Protocol codes outside the seven range-checked ones, including Iden and Wimax, keep
			// this default of true and so pass every filter.
			var _isInChannelStyle = true;
			var _protocolCode = channelDescriptor.TechnologyDescriptor.ToProtocolCode();

			switch (_protocolCode)
			{
				case ProtocolCode.Is95:
				case ProtocolCode.Wcdma:
				case ProtocolCode.Is2000:
				case ProtocolCode.Is856:
				case ProtocolCode.TdScdma:
				case ProtocolCode.Lte:
				case ProtocolCode.TdLte:
					var _bandCode = channelDescriptor.BandDescriptor.ToRfDeviceBandCode();
					var _bandInformation = PctelAirInterfaceDescription.GetBandInformation(_protocolCode, _bandCode, channelStyle);
					var _channelNumber = channelDescriptor.ChannelNumber;
					// For example, an Lte channel is kept only when at least one returned band
					// entry's ChannelRange includes its ChannelNumber; an empty band information
					// result rejects it.
					_isInChannelStyle = _bandInformation.IsInRange(_channelNumber);
					break;
				case ProtocolCode.Iden:
				case ProtocolCode.Wimax:
					break;
			}

			return _isInChannelStyle;
		}

		internal static BandChannelCollection FilterOnChannelStyleUplink(this BandChannelCollection collection, ChannelStyle channelStyle)
		{
			var _channels = new BandChannelCollection();

			foreach (var _channel in collection.Where((item) => item.IsInChannelStyleUplink(channelStyle)))
			{
				_channels.Add(_channel);
			}

			return _channels;
		}

		internal static bool IsInChannelStyleUplink(this BandChannel channel, ChannelStyle channelStyle)
		{
			return channel.Descriptor.IsInChannelStyleUplink(channelStyle);
		}

		internal static bool IsInChannelStyleUplink(this BandChannelDescriptor channelDescriptor, ChannelStyle channelStyle)
		{
			var _isInChannelStyle = true;
			var _protocolCode = channelDescriptor.TechnologyDescriptor.ToProtocolCode();

			switch (_protocolCode)
			{
				case ProtocolCode.Is95:
				case ProtocolCode.Wcdma:
				case ProtocolCode.Is2000:
				case ProtocolCode.Is856:
				case ProtocolCode.TdScdma:
				case ProtocolCode.Lte:
				case ProtocolCode.TdLte:
					// Only this band code lookup differs from IsInChannelStyle; the uplink band
					// code decides which ranges are checked.
					var _bandCode = channelDescriptor.BandDescriptor.ToRfDeviceBandCodeUplink();
					var _bandInformation = PctelAirInterfaceDescription.GetBandInformation(_protocolCode, _bandCode, channelStyle);
					var _channelNumber = channelDescriptor.ChannelNumber;
					_isInChannelStyle = _bandInformation.IsInRange(_channelNumber);
					break;
				case ProtocolCode.Iden:
				case ProtocolCode.Wimax:
					break;
			}

			return _isInChannelStyle;
		}

		internal static IOrderedEnumerable<ChannelData> ToChannelData(this IEnumerable<BandChannel> bandChannels, ChannelStyle style)
		{
			var _channelDataCollection = new Collection<ChannelData>();

			// A null sequence yields an empty ordered result instead of throwing.
			if (bandChannels != null)
			{
				foreach (var _channel in bandChannels)
				{
					// In an unchecked context the cast keeps only the low 16 bits, so a channel
					// number of 70000 would become 4464; the same style is applied to every entry.
					var _channelData = new ChannelDataValue((ushort)_channel.Descriptor.ChannelNumber, style);
					_channelDataCollection.Add(_channelData);
				}
			}

			// The ordering is deferred and stable: the result sorts ascending by Channel when
			// enumerated, and equal channels keep their input order.
			return _channelDataCollection.OrderBy(test => test.Channel);
		}

		#endregion

		#region Private Methods

		private static bool IsInRange(this IEnumerable<PctelBandInformation> bandInformation, int channelNumber)
		{
			// Any stops at the first matching range and returns false when no band information is
			// supplied.
			return bandInformation.Any(item => item.ChannelRange.IsIncluded(channelNumber));
		}

		#endregion
	}
}
