/*
 * Describes the downlink used-timeslot count as a single read-write byte property of the GSM
 * protocol category, and keeps one shared descriptor instance.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region GsmNumberOfUsedTimeslotsDownlink

    [SinglePropertyAccessor( PropertyAccessorType.ReadWrite )]
    [Description( InformationElementIdentity.GsmNumberOfUsedTimeslotsDownlink )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmNumberOfUsedTimeslotsDownlinkDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary>
        /// Runs once before the type is first used, so the instance is ready before Instance is
        /// read.
        /// </summary>
        static GsmNumberOfUsedTimeslotsDownlinkDescriptor( )
        {
            OneAndOnlyInstance = new GsmNumberOfUsedTimeslotsDownlinkDescriptor( );
        }

        /// <summary>
        /// Readonly: only the static constructor can set it.
        /// </summary>
        static readonly GsmNumberOfUsedTimeslotsDownlinkDescriptor OneAndOnlyInstance;

        public static GsmNumberOfUsedTimeslotsDownlinkDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
