/*
 * A route whose content can be edited: the Set and Add methods pass each change on to a
 * ModifiableContent, which CreateContent builds from the store and surrogate and keeps as the
 * inherited InternalContent. Both Open overrides call the base Open with true, and GetRouteStore
 * returns the inherited Store.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route
{
	[System.ComponentModel.LicenseProvider( typeof( NORRIRA.Domain.License.LicenseProvider ) )]
	internal class ModifiableRoute : Route
	{
		#region Constructors
		
		internal ModifiableRoute( IDataContractSurrogate dataContractSurrogate, IUnityContainer container )
		: base( dataContractSurrogate, container )
		{
		}

		#endregion Constructors

		#region Operations
		
		public override void Open( Uri storage )
		{
			this.Open(storage, true);
		}

		#endregion Operations

		internal void SetStatus( RouteStatus status )
		{
			MyContent.UpdateStatus( status );
		}

		internal void SetTime( Time time )
		{
			MyContent.UpdateTime( time );
		}

		internal void SetIdentity( Identity identity )
		{
			MyContent.UpdateIdentity( identity );
		}

		internal void AddInternalExtractionIdentity( Identity identity )
		{
			MyContent.AddInternalExtractionIdentity( identity );
		}

		internal void SetDescription( string description )
		{
			MyContent.UpdateDescription( description );
		}
		
		internal IRouteStore GetRouteStore()
		{
			return Store;
		}

		#region Operations

		/// <summary>
		/// Assigning through MyContent before returning keeps InternalContent and the returned
		/// object the same instance, so the setters above edit the content that the base class
		/// holds.
		/// </summary>
		protected override Content CreateContent( IRouteStore store, IDataContractSurrogate contract )
		{
			MyContent = ModifiableContent.Create( store, contract );
			return MyContent;
		}

		#endregion Operations
		
		#region Properties

		/// <summary>
		/// The as cast yields null when InternalContent is not a ModifiableContent, and each setter
		/// would then throw a NullReferenceException.
		/// </summary>
		private ModifiableContent MyContent
		{
			get { return InternalContent as ModifiableContent; }
			set { InternalContent = value;}
		}

		#endregion Properties

        public override void Open(Uri storage, int option)
        {
            Open(storage, true);
        }
    }
}
