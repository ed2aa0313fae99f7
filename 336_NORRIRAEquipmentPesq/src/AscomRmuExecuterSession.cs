using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using System;
using System.Collections.Generic;
using NORRIRA.AcuDevices;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// executer session for RMU units
    /// 
    /// </summary>
    public class AscomRmuExecuterSession : AscomExecuterSessionBase
    {
        /// <summary>
        /// Public constructor
        /// <param name="channelDescriptor">channelDescriptor </param>      
        /// <param name="modelIdentity">the modelIdentity</param>
        /// <param name="equipmentIdentity">the equipment identity</param>
        /// <param name="phoneNumberResolver"> the phoneNumberResolver</param>
        /// <param name="additions">the Func of addition</param>
        /// <param name="labelManager">the label manager</param>
        /// <param name="equipmentMonitor">the equipment monitor</param>
        /// <param name="schedulerLink">the scheduler link</param>
        /// <param name="acmSelector">element of AcmSelectonSettingsFacade</param>
        /// </summary>
        public AscomRmuExecuterSession(PesqChannelDescriptor channelDescriptor, Identity modelIdentity, string equipmentIdentity, Func<ITracer, PhoneNumber> phoneNumberResolver, Func<Type, IList<IAddition>> additions, ILabelManager labelManager, IEquipmentMonitor equipmentMonitor, IVoiceQualityMeasurementSchedulerLink schedulerLink, IAcmSelector acmSelector)
            : base(channelDescriptor, modelIdentity, equipmentIdentity, phoneNumberResolver, additions, labelManager, equipmentMonitor, schedulerLink, acmSelector)
        {
        }

    }
}
