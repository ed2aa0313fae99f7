namespace NORRIRA.Equipment.OnDevice.OtherChannels
{
#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

#endregion

/// <summary>
/// Provides the mechanism for creating instances of <see cref="OnDeviceIpSniffChannel"/>.
/// </summary>
[CLSCompliant(false)]
[Serializable]
public class OnDeviceIpSniffChannelDescriptor : EquipmentChannelDescriptor
{
    #region Fields
    /// <summary>
    /// </summary>
    private ushort contextId;
    #endregion

    /// <summary>
    /// </summary>
    /// <param name="contextId">
    /// </param>
    public  OnDeviceIpSniffChannelDescriptor(ushort contextId)
        : base(ChannelCategory.Other, ProducerIdentity.OnDevice)
    {
        this.ContextId = contextId;
    }

    #region Public Properties

    /// <summary>
    /// </summary>
    public ushort ContextId
    {
        get
        {
            return this.contextId;
        }

        private set
        {
            this.contextId = value;
        }
    }

    #endregion
}
}
