/*
 * Describes the GrrState information element through attributes: a single read-write accessor, the
 * contained GrrStateValue enumeration, the protocol category and GSM. It also keeps one shared
 * descriptor instance for callers.
 */
using System.Xml.Serialization;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;






namespace NORRIRA.InformationElement
{
    #region GrrState

    [SinglePropertyAccessor( PropertyAccessorType.ReadWrite )]
    [ContainedEnumeration( typeof( GrrStateValue ) )]
    [Description( InformationElementIdentity.GrrState )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GrrStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Runs once, before the type is first used, so the instance exists before Instance is
        /// read.
        /// </summary>
        static GrrStateDescriptor( )
        {
            OneAndOnlyInstance = new GrrStateDescriptor( );
        }

        static readonly GrrStateDescriptor OneAndOnlyInstance;

        public static GrrStateDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
