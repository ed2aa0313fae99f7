namespace NORRIRA.Equipment.OnDevice.OtherChannels
{
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Messages.IP.Converter;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Configuration;

#endregion

/// <summary>
/// Provides the mechanism for pulling the chipset transport blocks and writing them
/// to the corresponding display channel.
/// </summary>
[CLSCompliant(false)]
public class OnDeviceIpSniffChannel : EquipmentChannel
{
    #region Fields

    /// <summary>
    /// Temporarily part of the IP log message
    /// </summary>
    private readonly PcapRecordExtractor pcapRecordExtractor;

    /// <summary>
    /// All zero mac address
    /// </summary>
    private static readonly EthernetAddress AllZeroMacAddress = new EthernetAddress(new byte[6]);

    /// <summary>
    /// Queue the mediator for registering and deregistering
    /// for messages.
    /// </summary>
    private OdmDataLinkMediator mediator;

    /// <summary>
    /// </summary>
    private ushort contextId;

    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="OnDeviceIpSniffChannel"/> class.
    /// </summary>
    /// <param name="equipmentChannelDescriptor">
    /// The descriptor for which to construct the channel.
    /// </param>
    /// <param name="settings">
    /// </param>
    /// <param name="mediator">
    /// Single instance of <see cref="OdmDataLinkMediator"/>.
    /// </param>
    public OnDeviceIpSniffChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings, OdmDataLinkMediator mediator)
        : base(equipmentChannelDescriptor, settings)
    {
        this.pcapRecordExtractor = new PcapRecordExtractor();

        OnDeviceIpSniffChannelDescriptor descriptor = equipmentChannelDescriptor as OnDeviceIpSniffChannelDescriptor;
        if (descriptor != null)
        {
            this.ContextId = descriptor.ContextId;
            this.Mediator = mediator;
            this.Mediator.AddIntercept(17, this.ContextId, 2, 23, this.OnQueryMacAddressInformation);
            this.Mediator.AddIntercept(17, this.ContextId, 4, 17, this.OnNewIpLogReport);

            return;
        }

        Tracer.Write(TraceCategory.Error, TraceEventType.Error, @"Invalid equipment channel descriptor type");
        throw new ArgumentException(@"Invalid equipment channel descriptor type");
    }

    #region Covert Methods

    /// <summary>
    /// Called when [activate].
    /// </summary>
    /// <param name="context">
    /// The context.
    /// </param>
    protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
    {
        this.ChannelState = ChannelState.ChannelBusy;
    }

    /// <summary>
    /// Called when [deactivate].
    /// </summary>
    /// <param name="context">
    /// The context.
    /// </param>
    protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
    {
        this.ChannelState = ChannelState.ChannelActive;
    }

    /// <summary>
    /// Called when [dispose].
    /// </summary>
    /// <param name="disposing">
    /// if set to <c>true</c> [disposing].
    /// </param>
    protected override void OnDispose(bool disposing)
    {
        if (disposing && this.Mediator != null)
        {
            this.Mediator.RemoveIntercept(17, this.ContextId, 2, 23);
            this.Mediator.RemoveIntercept(17, this.ContextId, 4, 17);
            this.Mediator = null;
        }

        base.OnDispose(disposing);
    }

    #endregion

    #endregion

    #region Private Properties

    /// <summary>
    /// Gets or sets Mediator.
    /// </summary>
    private OdmDataLinkMediator Mediator
    {
        get
        {
            return this.mediator;
        }

        set
        {
            this.mediator = value;
        }
    }

    #endregion

    /// <summary>
    /// </summary>
    private ushort ContextId
    {
        get
        {
            return this.contextId;
        }

        set
        {
            this.contextId = value;
        }
    }

    #region Private Methods

    /// <summary>
    /// Called when [query mac address information].
    /// </summary>
    /// <param name="data">
    /// The data.
    /// </param>
    private void OnQueryMacAddressInformation(Data data)
    {
        if (data != null && data.Count > 0)
        {
            HashSet<EthernetAddress> localandRemoteMacAddressess = new HashSet<EthernetAddress>();
            byte nmbAddresses = data[0];
            int currentPosition = 1;
            for (int i = 0; i < nmbAddresses; i++)
            {
                EthernetAddress ethernetAddress = GetMacAddress(data, ref currentPosition);
                if (ethernetAddress != null && !ethernetAddress.Equals(AllZeroMacAddress))
                {
                    localandRemoteMacAddressess.Add(ethernetAddress);
                }
            }

            this.pcapRecordExtractor.SetMacAddressInformation(localandRemoteMacAddressess);
        }
    }


    /// <summary>
    /// Reads the next mac address from the data.
    /// </summary>
    /// <param name="data">
    /// Raw data containing only mac address
    /// </param>
    /// <param name="currentPosition">
    /// current postion of mac address
    /// </param>
    /// <returns>
    /// </returns>
    private static EthernetAddress GetMacAddress(Data data, ref int currentPosition)
    {
        if (currentPosition >= data.Count)
        {
            return null;
        }

        byte skipLength = data[currentPosition];
        currentPosition = currentPosition + skipLength + 1;

        if (currentPosition >= data.Count)
        {
            return null;
        }

        byte length = data[currentPosition];
        if (length % 2 != 0)
        {
            if (currentPosition + 1 + length > data.Count)
            {
                currentPosition = data.Count;
                return null;
            }

            Data macAddressdata = data.GetData(++currentPosition, length);
            string macAddress = Encoding.ASCII.GetString(macAddressdata.GetInternalData(), 0, length).TrimEnd('\0');
            currentPosition = currentPosition + length;
            return new EthernetAddress(SoapHexBinary.Parse(macAddress).Value);
        }

        return null;
    }

    /// <summary>
    /// Called when [new ip log report].
    /// </summary>
    /// <param name="data">
    /// The data.
    /// </param>
    private void OnNewIpLogReport(Data data)
    {
        foreach (var frame in this.pcapRecordExtractor.GetPcapFrames(data))
        {
            if (frame != null && frame.Length > 0)
            {
                this.Write(frame);
            }
        }
    }
}

#endregion
}
