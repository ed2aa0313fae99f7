using System;
using System.Xml.Serialization;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.GrrState )]
    public abstract class GrrStateComposer : Composer
    {
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            ////Send either nothing or an 'out of context' GrrState IE 

            if( LatestGrrState != null && LatestGrrState.InContext )
            {
                LatestGrrState = new GrrState( utcTime, this.ProviderInstanceIdentity );
                Send( LatestGrrState );
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, GrrStateValue value )
        {
            /////Test the input value against the latest value of GRR State
            /////if the input value is different than send a new one

            if( LatestGrrState == null || !LatestGrrState.InContext )
            {
                Create( utcTime, value );
            }
            else if ( LatestGrrState.Value.CompareTo( value ) != 0 ) 
            {
                Create( utcTime, value );
            }
        }

        protected GrrState LatestGrrState { get; private set; }

        private void Create( UtcTime utcTime, GrrStateValue value )
        {
            ////Create a new 'in context' GrrState IE

            LatestGrrState = new GrrState( utcTime, this.ProviderInstanceIdentity, value );
            Send( LatestGrrState );
        }
    }
}
