/*
 * Describes the downlink timeslot usage bitmask as a single read-write property of the GSM
 * protocol category, and keeps one shared descriptor instance.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region GsmTimeslotUsageBitmaskDownlink

    [SinglePropertyAccessor( PropertyAccessorType.ReadWrite )]
    [Description( InformationElementIdentity.GsmTimeslotUsageBitmaskDownlink )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmTimeslotUsageBitmaskDownlinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Runs once before the type is first used, so the instance is ready before Instance is
        /// read.
        /// </summary>
        static GsmTimeslotUsageBitmaskDownlinkDescriptor( )
        {
            OneAndOnlyInstance = new GsmTimeslotUsageBitmaskDownlinkDescriptor( );
        }

        /// <summary>
        /// Readonly: only the static constructor can set it.
        /// </summary>
        static readonly GsmTimeslotUsageBitmaskDownlinkDescriptor OneAndOnlyInstance;

        public static GsmTimeslotUsageBitmaskDownlinkDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
