/*
 * Declares what a product object supplies: services for a TVP channel through a factory, additions
 * per channel or by Type, service executers by Type, common-control settings for an instance
 * identity, and data-factory configuration. It also exposes technology, descriptor, license,
 * PesqSettings and link properties, some of them settable by the caller. It extends IDisposable,
 * so whoever holds one must dispose it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.ServiceModel;


namespace NORRIRA.Equipment.EMP.Products
{
    internal interface IProduct : IDisposable
    {
        void GetServices(TVPChannel channel, IServiceFactory factory);
        /// <summary>
        /// Returns all additions for a channel, whereas GetAddition picks a single one by Type.
        /// </summary>
        IEnumerable<IAddition> GetAdditions(TVPChannel channel);
        IAddition GetAddition(Type type);
        IEnumerable<NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity);
        IServiceExecuter GetServiceExecuter(Type type);
        void ConfigureDataFactory(DataFactory dataFactory);

        Technology Gsm { get; }
        Technology Wcdma { get; }
        Technology Lte { get; }

        EmpAtSupervisor AtSupervisor { get; set; }
        PortRetainability PortRetainability { get; }
        UeLicenseInfo LicenseInformation { get; set; }
        EquipmentDescriptor Descriptor { get; set; }
        FunctionGroup TvpFunctionGroup { get; }
        PesqSettings PesqSettings { get; }

        bool RequiresLogPointTimer { get; }

        IVoiceQualityMeasurementSchedulerLink VoiceQualityMeasurementSchedulerLink { get; set; }
        Func<NORRIRA.Core.Trace.ITracer, PhoneNumber> PhoneNumberResolver { get; set; }
    }
}
