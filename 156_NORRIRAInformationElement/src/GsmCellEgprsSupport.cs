/*
 * Holds the boolean GSM cell EGPRS support element with its numeric and text forms, together with
 * its descriptor, which keeps a single shared instance.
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
    public sealed partial class GsmCellEgprsSupport : InformationElement<GsmCellEgprsSupport, bool>
    {
        /// <summary>
        /// Maps false to 0 and true to 1. An invalid element gives null rather than 0, so callers
        /// can tell a missing value from false.
        /// </summary>
        public override int? ToInt32( int key, Unit unit )
        {
            if( IsValid( ))
            {
                return Value == false ? 0 : 1;
            }

            return null;
        }
        
        public override string ToString( int key, Unit unit )
        {
            if( IsValid( ))
            {
                // Picks one of two generated strings: false gives the first, true the second.
                return Value == false ? Generated._42356 : Generated._27223;
            }

            // Invalid elements yield an empty string rather than null.
            return string.Empty;
        }
    }

    #region GsmCellEgprsSupport

    [SinglePropertyAccessor( PropertyAccessorType.ReadWrite )]
    [Description( InformationElementIdentity.GsmCellEgprsSupport )]
    [MiscCategory( MiscCategory.Protocol )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmCellEgprsSupportDescriptor : ConcreteInformationElementDescriptor<Boolean>
    {
        /// <summary>
        /// Creates the only instance once, before the type is first used.
        /// </summary>
        static GsmCellEgprsSupportDescriptor( )
        {
            OneAndOnlyInstance = new GsmCellEgprsSupportDescriptor( );
        }

        static readonly GsmCellEgprsSupportDescriptor OneAndOnlyInstance;

        public static GsmCellEgprsSupportDescriptor Instance { get { return OneAndOnlyInstance; } }
    }

    #endregion
}
