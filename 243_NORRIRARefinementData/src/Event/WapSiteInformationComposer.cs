/*
 * Turns a stream of decoded information elements and messages into site-access results: a WAP site
 * access time, or a report that the site was not accessible. Handler runs as an iterator driven by
 * the composer framework. Each round first waits for an HTTP or FirstSolsarenGet start event that
 * sets m_startTime, then waits for whichever comes first of a timeout, a LastPacket, or a WAP GET
 * error message. The On* callbacks share the three fields, which Handler resets at the start of
 * every round.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using NORRIRA.Domain.Refinement;

using NORRIRA.IdentityRepository;

using NORRIRA.Business;

using NORRIRA.DataModel;

using NORRIRA.InformationElement;
using WapGetErrorMessage = NORRIRA.Decoder.Messages.Data.WapGetErrorMessage;


namespace NORRIRA.Refinement.Data.Event
{
  /// <summary>
  /// The dependency attributes list the element and message identities that the receive predicates
  /// in Handler filter on.
  /// </summary>
  [ComposerDependency( true )]
  [ComposerDependency( (InformationElementIdentity)118436 )]
  [ComposerProducerIdentity( (ProducerIdentity)12292 )]
  [ComposerDependency( (InformationElementIdentity)32810 )]
  [ComposerDependency( (InformationElementIdentity)32804 )]
  [ComposerDependency( (MessageIdentity)455 )]
  public class WapSiteInformationComposer : NORRIRA.InformationElement.WapSiteInformationComposer
  {
    /// <summary>
    /// Null until a qualifying start event arrives; the first phase keeps waiting while it stays
    /// null.
    /// </summary>
    private NORRIRA.DataModel.UtcTime m_startTime;
    private bool m_siteReached;
    private bool m_timedOut;
    /// <summary>Creates the composer task</summary>
    protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
    {
      // The framework steps Handler's enumerator, and each yielded task suspends it until that
      // task completes.
      return new NORRIRA.Refinement.Composer.IterativeComposerTask( new NORRIRA.Refinement.Composer.IteratorComposerHandler( Handler ) );
    }
    /// <summary>Creates new Composer</summary>
    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return (NORRIRA.Domain.Refinement.IComposer)new NORRIRA.Refinement.Data.Event.WapSiteInformationComposer();
    }
    
    private IEnumerator<IComposerTask> Handler()
    {
      while( true )
      {
        // Clearing the state here stops one round's start time or outcome flags from leaking into
        // the next round.
        this.m_startTime = null;
        this.m_siteReached = false;
        this.m_timedOut = false;
        do
        {
          // An error message in this phase is reported but leaves m_startTime null, so the loop
          // waits for a start event again.
          yield return ((IComposerTask)ComposerTaskBuilder.Choice( ComposerTaskBuilder.Receive<FirstHttpGet>( delegate( NORRIRA.DataModel.IIdentifiable ie ) { return ie.IsInformationElement( (InformationElementIdentity)118436 ); }, new NORRIRA.Refinement.Composer.ComposerHandler<FirstHttpGet>( this.OnFirstHttpGet ) ), ComposerTaskBuilder.Receive<FirstSolsarenGet>( delegate( NORRIRA.DataModel.IIdentifiable ie ) { return ie.IsInformationElement( (InformationElementIdentity)32810 ); }, new NORRIRA.Refinement.Composer.ComposerHandler<FirstSolsarenGet>( this.OnFirstSolsarenGet ) ), ComposerTaskBuilder.Receive<WapGetErrorMessage>( delegate( NORRIRA.DataModel.IIdentifiable msg ) { return msg.IsMessage( (MessageIdentity)455 ); }, new NORRIRA.Refinement.Composer.ComposerHandler<WapGetErrorMessage>( this.OnWapGetErrorMessage ) ) ) );
        }
        while( this.m_startTime == null );

        // Whichever of the three tasks completes first ends this wait, and the outer loop then
        // starts a new round, whether or not the handler created a result.
        yield return ((IComposerTask)ComposerTaskBuilder.Choice( new IComposerTask[3]
                                                                 {
                                                                     ComposerTaskBuilder.Timeout( this.m_startTime, WapSiteNotAccessible.Timeout, new ComposerHandler<NORRIRA.Refinement.Composer.Timeout>(this.OnTimeout) ),
                                                                     ComposerTaskBuilder.Receive<LastPacket>( (Predicate<IIdentifiable>) (ie => ie.IsInformationElement((InformationElementIdentity) 32804)), new ComposerHandler<LastPacket>(OnLastPacket)),
                                                                     ComposerTaskBuilder.Receive<WapGetErrorMessage>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 455)), new ComposerHandler<WapGetErrorMessage>(OnWapGetErrorMessage))
                                                                 } ) );
      }
    }
    
    private void OnFirstHttpGet( FirstHttpGet ie )
    {
      if( ie.Value.ServiceType == DataServiceType.WAP_HTTP )
        this.m_startTime = ((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime;
    }
    
    private void OnFirstSolsarenGet( FirstSolsarenGet ie )
    {
      // Only values 6 and 7 count as a start; any other value leaves m_startTime unchanged.
      if( ie.Value == (byte)6 || ie.Value == (byte)7 )
        this.m_startTime = ((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime;
    }

    private void OnLastPacket(LastPacket ie)
    {
      // m_timedOut blocks an access time from being recorded once OnTimeout has reported the site
      // as not accessible.
      if (m_startTime != null && (ie.Value == 7 || ie.Value == 6 || ie.Value == 8)
          && !m_timedOut)
      {
        m_siteReached = true;
        // The duration is the difference of the Time values, so if the start Time is 1000 and this
        // packet's Time is 3500, the duration is built from 2500.
        CreateWapSiteAccessTime(ie.UtcTime,
                                new Duration(ie.UtcTime.Time - m_startTime.Time));
      }
    }
    
    private void OnTimeout( NORRIRA.Refinement.Composer.Timeout item )
    {
      // Only a timeout whose cause is a data message, with no site reached yet, produces a
      // not-accessible result.
      if( NORRIRA.Refinement.Utility.DataRefinementHelperFunctions.IsDataMessage( item.Cause ) && !m_siteReached )
      {
        this.m_timedOut = true;
        this.CreateWapSiteNotAccessible( item.UtcTime );
      }
    }
    
    private void OnWapGetErrorMessage( WapGetErrorMessage msg )
    {
      // The error is reported only when the message decodes; if decoding fails, nothing is
      // created.
      if( ((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() )
        this.CreateWapSiteNotAccessible( ((NORRIRA.DataModel.Message)msg).UtcTime );
    }
  }
}
