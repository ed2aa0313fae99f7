/*
 * Tracks a type for each downlink WCDMA transport channel id named in the latest downlink identity
 * element, and publishes the set of types through the base composer. The identity element supplies
 * the channel ids. TvpTransportChannelDescription fills a direction map per channel, and the GMM
 * status report sets pmmState. Bitrate, DPDCH BLER and BLER messages then turn those directions
 * and counters into types in latestChannelTypeList, which is rebuilt from the identity before
 * types are set. Types are published only after an in-context identity has arrived, and a
 * non-WCDMA radio technology or an out-of-context identity clears the types and marks the output
 * out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
namespace NORRIRA.Refinement.EMP;

[NORRIRA.Refinement.Composer.ComposerProducerIdentity(ProducerIdentity.EmpWcdmaTransportChannelDownlinkType)]
[ComposerDependency(InformationElementIdentity.RadioTechnology)]
[ComposerDependency(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
[ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
[ComposerDependency(MessageIdentity.TvpDpdchBler)]
[ComposerDependency(MessageIdentity.TvpBler)]
[ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
[ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
public class WcdmaTransportChannelDownlinkTypeComposer : Shared.WcdmaTransportChannelDownlinkTypeComposer
{
	/// <summary>
	/// Key for the single HSDPA entry; being byte.MaxValue, it is updated only when the identity
	/// lists 255 as a channel id.
	/// </summary>
	private const byte InvalidChannelId = byte.MaxValue;

	/// <summary>
	/// Maps channel id to direction code from the last decoded description; only codes 1 and 2 are
	/// stored, so lookups yield 0, 1 or 2. It is replaced by each description and kept across radio
	/// technology changes.
	/// </summary>
	private Dictionary<byte, byte> trspChannelDirectionList;

	/// <summary>
	/// Keys always come from the latest identity, because UpdateChannelType never adds keys.
	/// </summary>
	private Dictionary<byte, WcdmaTransportChannelType> latestChannelTypeList;

	/// <summary>
	/// Last PMM state from a GMM status report; the value 1 stops DPDCH BLER and BLER messages from
	/// setting types.
	/// </summary>
	private byte pmmState;

	/// <summary>
	/// Stored even when null or out of context, so the handlers that use it check it first.
	/// </summary>
	private WcdmaTransportChannelDownlinkIdentity LatestWcdmaTransportChannelDownlinkIdentity { get; set; }

	public WcdmaTransportChannelDownlinkTypeComposer()
	{
		trspChannelDirectionList = new Dictionary<byte, byte>();
		latestChannelTypeList = new Dictionary<byte, WcdmaTransportChannelType>();
	}

	protected override IComposerTask OnActivate()
	{
		// Combines the base task with one receiver per dependency; each predicate checks the
		// element or message identity before its typed handler runs.
		return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<RadioTechnology>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology), ComposerTaskBuilder.Receive<WcdmaTransportChannelDownlinkIdentity>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity), OnWcdmaTransportChannelDownlinkIdentity), ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpTransportChannelBitrateReport), OnTvpTransportChannelBitrateReportMessage), ComposerTaskBuilder.Receive<TvpDpdchBler>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpDpdchBler), OnTvpDpdchBlerMessage), ComposerTaskBuilder.Receive<TvpBler>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpBler), OnTvpBlerMessage), ComposerTaskBuilder.Receive<TvpTransportChannelDescription>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription), OnTvpTransportChannelDescriptionMessage), ComposerTaskBuilder.Receive<TvpGmmStatusReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpGmmStatusReport), OnTvpGmmStatusReportMessage));
	}

	protected override IComposer OnCreateDefault()
	{
		// Returns a new instance with empty maps and pmmState 0, not a copy of this one's state.
		return new WcdmaTransportChannelDownlinkTypeComposer();
	}

	private static WcdmaTransportChannelType ConvertTransportChannelDirectionToType(byte channelDirection)
	{
		// Maps a direction code straight to a type; e.g. 1 gives AmrBitUplink, 2 gives
		// AmrBlockUplink, and an unmapped code such as 9 gives Unknown.
		return channelDirection switch
		{
			2 => WcdmaTransportChannelType.AmrBlockUplink, 
			0 => WcdmaTransportChannelType.AmrBit, 
			1 => WcdmaTransportChannelType.AmrBitUplink, 
			3 => WcdmaTransportChannelType.AmrBlockRbs, 
			4 => WcdmaTransportChannelType.AmrBlockUe, 
			5 => WcdmaTransportChannelType.AmrErasureUplink, 
			7 => WcdmaTransportChannelType.RbsMixed, 
			8 => WcdmaTransportChannelType.UeMixed, 
			6 => WcdmaTransportChannelType.AmrBitRbs, 
			_ => WcdmaTransportChannelType.Unknown, 
		};
	}

	private void OnRadioTechnology(RadioTechnology ie)
	{
		// A null or out-of-context value counts the same as a technology other than WCDMA.
		if (!ie.IsNotNullAndInContext() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.WCDMA)
		{
			pmmState = 0;
			latestChannelTypeList.Clear();
			CreateOutOfContext(ie.UtcTime);
		}
	}

	private void OnWcdmaTransportChannelDownlinkIdentity(WcdmaTransportChannelDownlinkIdentity ie)
	{
		LatestWcdmaTransportChannelDownlinkIdentity = ie;
		if (!ie.IsNotNullAndInContext())
		{
			latestChannelTypeList.Clear();
			CreateOutOfContext(ie.UtcTime);
		}
	}

	private void OnTvpGmmStatusReportMessage(TvpGmmStatusReport msg)
	{
		if (msg.TryDecodeMessage())
		{
			// When several elements carry a PMM state, the last one wins; elements without it
			// leave pmmState unchanged.
			foreach (TvpGmmStatusReport.ContentsElement content in msg.Contents)
			{
				if (content.OptionalpmmState != null)
				{
					pmmState = content.OptionalpmmState.PmmState;
				}
			}
		}
	}

	private void OnTvpTransportChannelBitrateReportMessage(TvpTransportChannelBitrateReport msg)
	{
		// Without an in-context identity there are no channel ids to key types by, so the message
		// is dropped.
		if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() || !msg.TryDecodeMessage())
		{
			return;
		}
		// isUplink and the HSDPA totals live outside the loop, so they carry over between content
		// elements; an element that sets no direction keeps the previous element's value.
		bool isUplink = false;
		uint hsdpaBits = 0u;
		ushort hsdpaBlocks = 0;
		// Rebuilds from the identity, keeping earlier types once a list has been published. In the
		// else branch the list is emptied, so this message publishes nothing more.
		if (msg.Contents.Count != 0)
		{
			UpdateChannelIdentityList(base.LatestWcdmaTransportChannelDownlinkType.IsNotNullAndInContext());
		}
		else
		{
			latestChannelTypeList.Clear();
			CreateOutOfContext(msg.UtcTime);
		}
		foreach (TvpTransportChannelBitrateReport.ContentsElement content in msg.Contents)
		{
			if (content.OptionalCollectionTime != null)
			{
				continue;
			}
			bool hasTransportChannel = false;
			byte trspChId = 0;
			uint bits = 0u;
			uint blocks = 0u;
			uint crcErrors = 0u;
			bool isHspa = false;
			if (content.OptionalTRCHINFO != null)
			{
				hasTransportChannel = true;
				if (content.OptionalTRCHINFO.OptionalFULL != null)
				{
					trspChId = content.OptionalTRCHINFO.OptionalFULL.transportChannelId;
					if (content.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
					{
						isUplink = true;
						bits = content.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_bits;
						blocks = content.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
					}
					else if (content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
					{
						isUplink = false;
						bits = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_bits;
						blocks = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
						crcErrors = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
					}
				}
				else
				{
					// A TRCHINFO element without FULL marks the output out of context and returns
					// before anything is published.
					CreateOutOfContext(msg.UtcTime);
					return;
				}
			}
			else if (content.OptionalTRCHINFO_HSDPA != null)
			{
				isHspa = true;
				isUplink = false;
				if (content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
				{
					// HSDPA counters add up across elements, while an HSDPA element without
					// FULL_HSDPA resets both totals to zero.
					hsdpaBits += content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
					hsdpaBlocks += content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_blocks;
				}
				else
				{
					hsdpaBits = 0u;
					hsdpaBlocks = 0;
				}
			}
			else if (content.OptionalEul != null)
			{
				isUplink = true;
			}
			else if (content.OptionalRachFach != null)
			{
				hasTransportChannel = true;
				if (content.OptionalRachFach.OptionalFULL != null)
				{
					trspChId = content.OptionalRachFach.OptionalFULL.transportChannelId;
					if (content.OptionalRachFach.OptionalFULL.OptionalUL != null)
					{
						isUplink = true;
						bits = content.OptionalRachFach.OptionalFULL.OptionalUL.tx_bits;
						blocks = content.OptionalRachFach.OptionalFULL.OptionalUL.tx_blocks;
					}
					else if (content.OptionalRachFach.OptionalFULL.OptionalDL != null)
					{
						isUplink = false;
						bits = content.OptionalRachFach.OptionalFULL.OptionalDL.rx_bits;
						blocks = content.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;
						crcErrors = content.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
					}
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}
			}
			// Only downlink channels with some traffic get a type; e.g. rx_bits 0, rx_blocks 0 and
			// rx_crcErrors 0 leave the entry as it was.
			if (hasTransportChannel && blocks + crcErrors + bits > 0 && !isUplink)
			{
				UpdateChannelType(trspChId, FindWcdmaTransportChannelType(trspChId, isUplink, isHspa));
			}
			// Downlink HSDPA yields Hsdpa, stored under InvalidChannelId rather than a real
			// channel id.
			if (isHspa && hsdpaBlocks + hsdpaBits > 0)
			{
				UpdateChannelType(InvalidChannelId, FindWcdmaTransportChannelType(InvalidChannelId, isUplink, isHspa));
			}
		}
		// An empty list means the identity had no ids, so nothing is published.
		if (latestChannelTypeList.Values.Any())
		{
			CreateIfChanged(msg.UtcTime, latestChannelTypeList.Values.ToArray());
		}
	}

	private void OnTvpDpdchBlerMessage(TvpDpdchBler msg)
	{
		if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() || !msg.TryDecodeMessage())
		{
			return;
		}
		// With pmmState 1 the message is ignored entirely, whereas the BLER handler marks the
		// output out of context.
		if (pmmState == 1 || msg.BLERPairArray == null)
		{
			return;
		}
		// A single channel id above 64 makes the whole message ignored.
		if (msg.BLERPairArray.Any((TvpDpdchBler.BLERPairArrayElement item) => item.TransportChannelID > 64))
		{
			return;
		}
		UpdateChannelIdentityList(mergePrevious: true);
		foreach (TvpDpdchBler.BLERPairArrayElement pair in msg.BLERPairArray)
		{
			// A channel missing from the direction map reads as direction 0, which this overload
			// converts directly to AmrBit.
			UpdateChannelType((byte)pair.TransportChannelID, FindWcdmaTransportChannelType((byte)pair.TransportChannelID));
		}
		if (latestChannelTypeList.Values.Any())
		{
			CreateIfChanged(msg.UtcTime, latestChannelTypeList.Values.ToArray());
		}
	}

	private void OnTvpBlerMessage(TvpBler msg)
	{
		if (LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() && msg.TryDecodeMessage())
		{
			// With pmmState 1 the list is rebuilt without merging, so every entry returns to
			// Unknown before the output is marked out of context.
			UpdateChannelIdentityList(pmmState != 1);
			if (pmmState != 1)
			{
				foreach (KeyValuePair<byte, byte> item in trspChannelDirectionList)
				{
					// E.g. a map {3:1, 5:2} and identity [3,5,7] give 3 AmrBitUplink, 5
					// AmrBlockUplink, and 7 its previous type or Unknown.
					if (item.Value == 1 || item.Value == 2)
					{
						UpdateChannelType(item.Key, ConvertTransportChannelDirectionToType(item.Value));
					}
				}
				if (latestChannelTypeList.Values.Any())
				{
					CreateIfChanged(msg.UtcTime, latestChannelTypeList.Values.ToArray());
				}
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}
	}

	private void OnTvpTransportChannelDescriptionMessage(TvpTransportChannelDescription msg)
	{
		if (msg.TryDecodeMessage())
		{
			// The map is replaced on every decoded description, so a message without RRC transport
			// channels leaves it empty.
			trspChannelDirectionList = new Dictionary<byte, byte>();
			if (msg.OptionalRrcTransportChannels == null)
			{
				return;
			}
			foreach (IeTransportChannelDescr optionalRrcTransportChannel in msg.OptionalRrcTransportChannels)
			{
				if (optionalRrcTransportChannel.TypeDirection == 1 || optionalRrcTransportChannel.TypeDirection == 2)
				{
					trspChannelDirectionList.Add(optionalRrcTransportChannel.TrChId, optionalRrcTransportChannel.TypeDirection);
				}
			}
		}
	}

	private void UpdateChannelIdentityList(bool mergePrevious = false)
	{
		// With mergePrevious, ids still listed keep their type, new ids start as Unknown and ids
		// no longer listed are dropped; e.g. previous {1:AmrBitUplink, 2:Hsdpa} and identity [2,4]
		// give {2:Hsdpa, 4:Unknown}.
		Dictionary<byte, WcdmaTransportChannelType> dictionary = new Dictionary<byte, WcdmaTransportChannelType>();
		if (mergePrevious)
		{
			dictionary = latestChannelTypeList;
		}
		latestChannelTypeList = new Dictionary<byte, WcdmaTransportChannelType>();
		// The new empty list is already assigned, so an out-of-context identity leaves it empty.
		if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
		{
			return;
		}
		foreach (byte item in LatestWcdmaTransportChannelDownlinkIdentity.Value)
		{
			WcdmaTransportChannelType value = WcdmaTransportChannelType.Unknown;
			if (!dictionary.TryGetValue(item, out value))
			{
				value = WcdmaTransportChannelType.Unknown;
			}
			latestChannelTypeList.Add(item, value);
		}
	}

	private void UpdateChannelType(byte trspChId, WcdmaTransportChannelType trspChType)
	{
		// Ids not in the identity are ignored.
		if (latestChannelTypeList.ContainsKey(trspChId))
		{
			latestChannelTypeList[trspChId] = trspChType;
		}
	}

	private byte GetChannelDirection(byte channelId)
	{
		byte value = 0;
		// Channels missing from the description map read as direction 0.
		if (!trspChannelDirectionList.TryGetValue(channelId, out value))
		{
			return 0;
		}
		return value;
	}

	private WcdmaTransportChannelType FindWcdmaTransportChannelType(byte channelId)
	{
		return ConvertTransportChannelDirectionToType(GetChannelDirection(channelId));
	}

	private WcdmaTransportChannelType FindWcdmaTransportChannelType(byte channelId, bool isUplink, bool isHspa)
	{
		// HSDPA skips the direction lookup; the bitrate handler passes isHspa only for downlink
		// elements, so it gets Hsdpa.
		if (isHspa)
		{
			if (!isUplink)
			{
				return WcdmaTransportChannelType.Hsdpa;
			}
			return WcdmaTransportChannelType.Eul;
		}
		// Unlike the one-argument overload, the uplink flag changes the result: direction 0 gives
		// AmrBit only for uplink, direction 1 gives AmrBitUplink only for downlink, and direction
		// 2 always gives AmrBlockUplink. As the bitrate handler calls this only for downlink, a
		// channel missing from the map stays Unknown there.
		switch (GetChannelDirection(channelId))
		{
		case 0:
			if (isUplink)
			{
				return WcdmaTransportChannelType.AmrBit;
			}
			return WcdmaTransportChannelType.Unknown;
		case 1:
			if (!isUplink)
			{
				return WcdmaTransportChannelType.AmrBitUplink;
			}
			return WcdmaTransportChannelType.Unknown;
		case 2:
			return WcdmaTransportChannelType.AmrBlockUplink;
		case 3:
		case 4:
		case 5:
		case 6:
		case 7:
		case 8:
			return WcdmaTransportChannelType.Unknown;
		default:
			return WcdmaTransportChannelType.Unknown;
		}
	}
}
