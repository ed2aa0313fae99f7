/*
 * Describes the downlink timeslot channel types as a read-only property with many values along the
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
    #region GsmTimeslotChannelTypeDownlink

    [MultiplePropertyAccessor( PropertyAccessorType.ReadOnly, InformationElementDimensionIdentity.GsmTimeslot )]
    [Description( InformationElementIdentity.GsmTimeslotChannelTypeDownlink )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmTimeslotChannelTypeDownlinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Runs once before first use of the type, so Instance returns one object for all callers.
        /// </summary>
        static GsmTimeslotChannelTypeDownlinkDescriptor( )
        {
            OneAndOnlyInstance = new GsmTimeslotChannelTypeDownlinkDescriptor( );
        }

        /// <summary>
        /// Readonly, set only by the static constructor.
        /// </summary>
        static readonly GsmTimeslotChannelTypeDownlinkDescriptor OneAndOnlyInstance;

        public static GsmTimeslotChannelTypeDownlinkDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
