/*
 * Adds delegates for sending request frames and log headers, plus an AT supervisor, to the
 * synchronized channel module. All three must be set before activation, and they are dropped on
 * dispose.
 */
namespace NORRIRA.Equipment.LG.Modules
{
    using System;
    using DataModel;
    using Messages;
    using Trace = NORRIRA.Core.Trace;

    internal class LgChannelModule : ChannelModule, ILgChannelModule
    {
        private Action<DataFrame> m_sendRequest;
        private Action<NorriraHeader> m_sendLog;
        private LGAtSupervisor m_atSupervisor;

        public Action<NorriraHeader> SendLog
        {
            // When unset, the getters return a do-nothing delegate so callers can invoke them
            // without a null check; that is why OnActivate tests the fields, not the properties.
            get { return ( null != m_sendLog ) ? m_sendLog : ( frame => { } ); }
            set { m_sendLog = value; }
        }

        public Action<DataFrame> SendRequest
        {
            get { return ( null != m_sendRequest ) ? m_sendRequest : ( data => { } ); }
            set { m_sendRequest = value; }
        }

        public LGAtSupervisor AtSupervisor
        {
            get { return m_atSupervisor; }
            set { m_atSupervisor = value; }
        }

        protected override void OnActivate()
        {
            if ( ( null == AtSupervisor ) || ( null == m_sendLog ) || ( null == m_sendRequest ) )
            {
                throw new InvalidOperationException( "Setting not valid" );
            }

            base.OnActivate();
        }

        protected override void OnDispose( bool disposing )
        {
            // Traces the concrete type before releasing references; after the setters assign null,
            // the getters fall back to no-ops.
            Trace.Tracer.Write( Trace.TraceCategory.ThirdPartyHardware, Trace.TraceEventType.Information,
                               Resources.Resources.QcServicesModule_Dispose_Dispose__0_,
                               GetType() );

            if ( disposing )
            {
                AtSupervisor = null;
                SendLog = null;
                SendRequest = null;
            }

            base.OnDispose( disposing );
        }
    }
}
