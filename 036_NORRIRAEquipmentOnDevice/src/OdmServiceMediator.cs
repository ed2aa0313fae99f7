namespace NORRIRA.Equipment.OnDevice
{
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NORRIRA.IdentityRepository;

/// <summary>
/// ECIO and RLACE cannot be turned on at the same time since they override
/// each other at the ODM.  However, they both need to be turned on at the same
/// time to acquire PN Tri-Scan info.  RSSI and ECIO are now used as Active Pilot EVdo valued.
/// Therefore, the ODM service mediator will keep track of registered the radio link services.
/// When one Registers ECIO or RLACE, a check will be made to see if one of these services
/// has already been registered.  If so, a failure will be returned.  When one unregisters
/// ECIO or RLACE, a check will be made to see if the other one is still active.  If it is,
/// the ODM will NOT be turned off.  Protection will be provided since either one of the
/// services can be deactivated via the channel binding (in which case the Deactivate will NOT
/// get sent to the ODM, or via the Service Manager, in which case
/// the ODM Deactivate will ALWAYS be sent to the DM.
/// </summary>
[CLSCompliant(false)]
public class OdmServiceMediator
{
    #region Fields

    /// <summary>
    /// </summary>
    private readonly List<ServiceIdentity> serviceIdentityList;

    /// <summary>
    /// </summary>
    private readonly object syncObject;

    #endregion

    #region Public Methods

        /// <summary>
        /// Registers the service status.
        /// </summary>
        /// <param name="serviceId">
        /// The service Id.
        /// </param>
        /// <returns>
        /// If true then register success. If false then register failed.
        /// </returns>
        public bool RegisterServiceStatus(ServiceIdentity serviceId)
    {
        lock (this.syncObject)
        {
            {
                switch (serviceId)
                {
                    case ServiceIdentity.GsmRadioLink:
                    case ServiceIdentity.GsmEcio:
                    {
                        if (this.serviceIdentityList.Contains(ServiceIdentity.GsmRadioLink)
                            || this.serviceIdentityList.Contains(ServiceIdentity.GsmEcio))
                        {
                            return false;
                        }

                        this.serviceIdentityList.Add(serviceId);
                        return true;
                    }

                    case ServiceIdentity.IsRlace:
                    case ServiceIdentity.IsEcio:
                    {
                        if (this.serviceIdentityList.Contains(ServiceIdentity.IsRlace)
                            || this.serviceIdentityList.Contains(ServiceIdentity.IsEcio))
                        {
                            return false;
                        }

                        if (this.serviceIdentityList.Contains(ServiceIdentity.PilotRssi))
                        {
                            return false;
                        }

                        this.serviceIdentityList.Add(serviceId);
                        return true;
                    }

                    case ServiceIdentity.PilotRssi:
                    {
                        if (this.serviceIdentityList.Contains(ServiceIdentity.PilotRssi))
                        {
                            return false;
                        }

                        if (this.serviceIdentityList.Contains(ServiceIdentity.IsEcio)
                            || this.serviceIdentityList.Contains(ServiceIdentity.IsRlace))
                        {
                            return false;
                        }

                        this.serviceIdentityList.Add(serviceId);
                        return true;
                    }

                    default:
                    {
                        return false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// </summary>
    /// <param name="serviceId">
    /// </param>
    public void UnRegisterServiceStatus(ServiceIdentity serviceId)
    {
        lock (this.syncObject)
        {
            this.serviceIdentityList.Remove(serviceId);
        }
    }
    #endregion
}
}
