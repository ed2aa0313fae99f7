/*
 * Describes the GSM cell GPRS support element as a single read-write boolean property in the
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
    #region GsmCellGprsSupport

    [SinglePropertyAccessor( PropertyAccessorType.ReadWrite )]
    [Description( InformationElementIdentity.GsmCellGprsSupport )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmCellGprsSupportDescriptor : ConcreteInformationElementDescriptor<Boolean>
    {
        /// <summary>
        /// Runs once before first use of the type, so Instance always returns this same object.
        /// </summary>
        static GsmCellGprsSupportDescriptor( )
        {
            OneAndOnlyInstance = new GsmCellGprsSupportDescriptor( );
        }

        static readonly GsmCellGprsSupportDescriptor OneAndOnlyInstance;

        public static GsmCellGprsSupportDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
