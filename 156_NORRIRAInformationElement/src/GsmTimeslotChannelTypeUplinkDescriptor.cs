/*
 * Describes the uplink timeslot channel types as a read-only property with many values along the
 * GSM timeslot dimension, and keeps one shared descriptor instance.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region GsmTimeslotChannelTypeUplink

    [MultiplePropertyAccessor( PropertyAccessorType.ReadOnly, InformationElementDimensionIdentity.GsmTimeslot )]
    [Description( InformationElementIdentity.GsmTimeslotChannelTypeUplink )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmTimeslotChannelTypeUplinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Runs once before first use of the type, so Instance returns one object for all callers.
        /// </summary>
        static GsmTimeslotChannelTypeUplinkDescriptor( )
        {
            OneAndOnlyInstance = new GsmTimeslotChannelTypeUplinkDescriptor( );
        }

        /// <summary>
        /// Readonly, set only by the static constructor.
        /// </summary>
        static readonly GsmTimeslotChannelTypeUplinkDescriptor OneAndOnlyInstance;

        public static GsmTimeslotChannelTypeUplinkDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
