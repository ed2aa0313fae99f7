/*
 * Three abstract composer bases keep EVDO context for the composers derived from them. Each base
 * offers BaseComposerTask, a choice of three receive handlers: equipment disconnect, radio
 * technology, and one EVDO element (revision in the first class, channel number in the other two).
 * A handler calls CreateOutOfContext with the element's UtcTime when a disconnect arrives, when a
 * valid radio technology other than Evdo arrives, or when the EVDO element fails its check.
 * Handlers then store the element they received, so derived classes can read the latest values.
 * The two channel-number bases also expose a lookup of a channel number in the latest channel
 * list.
 */
using System;

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
   /// <summary>
   /// The dependency attributes name the same three element identities that BaseComposerTask
   /// receives.
   /// </summary>
   [ComposerDependency( InformationElementIdentity.EvdoRevision )]
   [ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
   [ComposerDependency( InformationElementIdentity.RadioTechnology )]
   public abstract class CdmaPilotPNIncrementComposer : NORRIRA.InformationElement.CdmaPilotPNIncrementComposer
   {
      /// <summary>
      /// Holds the last radio technology element received, stored even when it is not valid.
      /// </summary>
      private RadioTechnology latestRadioTechnology;
      private EvdoRevision latestEvdoRevision;

      protected CdmaPilotPNIncrementComposer()
         : base()
      {
      }

      /// <summary>
      /// Each read builds a new Choice task. Each Receive filters incoming elements by identity and
      /// passes matching ones to its handler, so a derived class can combine this task with its
      /// own.
      /// </summary>
      protected IComposerTask BaseComposerTask
      {
         get
         {
            return ComposerTaskBuilder.Choice( new IComposerTask[]
                                               {
                                                  ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ), OnEquipmentDisconnect ),
                                                  ComposerTaskBuilder.Receive<RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), OnRadioTechnology ),
                                                  ComposerTaskBuilder.Receive<EvdoRevision>( ie => ie.IsInformationElement( InformationElementIdentity.EvdoRevision ), OnEvdoRevision )
                                               });
         }
      }

      /// <summary>
      /// The private setter means only the handlers below change this value; derived classes can
      /// only read it.
      /// </summary>
      protected RadioTechnology LatestRadioTechnology
      {
         get
         {
            return this.latestRadioTechnology;
         }
         private set
         {
            this.latestRadioTechnology = value;
         }
      }

      protected EvdoRevision LatestEvdoRevision
      {
         get
         {
            return this.latestEvdoRevision;
         }
         private set
         {
            this.latestEvdoRevision = value;
         }
      }

      /// <summary>
      /// A disconnect marks the composer out of context at the disconnect time, with no further
      /// check.
      /// </summary>
      private void OnEquipmentDisconnect( EquipmentDisconnect ie )
      {
         this.CreateOutOfContext( ie.UtcTime );
      }

      /// <summary>
      /// Only a valid technology other than Evdo changes the context. For example, a valid Evdo
      /// value leaves the context as it is, and an invalid element is stored but does not trigger
      /// CreateOutOfContext.
      /// </summary>
      private void OnRadioTechnology( RadioTechnology ie )
      {
         if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) )
         {
            if ( ie.Value != IdentityRepository.RadioTechnology.Evdo )
            {
               this.CreateOutOfContext( ie.UtcTime );
            }
         }

         this.LatestRadioTechnology = ie;
      }

      /// <summary>
      /// Unlike the radio technology handler, an element that fails the validity check is what
      /// triggers out of context. The element is stored either way, so LatestEvdoRevision may hold
      /// an invalid revision.
      /// </summary>
      private void OnEvdoRevision( EvdoRevision ie )
      {
         if ( !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) )
         {
            this.CreateOutOfContext( ie.UtcTime );
         }

         this.LatestEvdoRevision = ie;
      }
   }

   /// <summary>
   /// Follows the same pattern as the class above, but the third element is the EVDO channel
   /// number. It is checked for being in context rather than for validity.
   /// </summary>
   [ComposerDependency( InformationElementIdentity.EvdoChannelNumber )]
   [ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
   [ComposerDependency( InformationElementIdentity.RadioTechnology )]
   public abstract class EvdoDRCIndexComposer : NORRIRA.InformationElement.EvdoDRCIndexComposer
   {
      /// <summary>
      /// Holds the last channel number element received; FindChannelByChannelNumber reads it.
      /// </summary>
      private EvdoChannelNumber latestEvdoChannelNumber;
      private RadioTechnology latestRadioTechnology;

      protected EvdoDRCIndexComposer()
         : base()
      {
      }

      protected IComposerTask BaseComposerTask
      {
         get
         {
            return ComposerTaskBuilder.Choice( new IComposerTask[]
                                               {
                                                  ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ), OnEquipmentDisconnect ),
                                                  ComposerTaskBuilder.Receive<RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), OnRadioTechnology ),
                                                  ComposerTaskBuilder.Receive<EvdoChannelNumber>( ie => ie.IsInformationElement( InformationElementIdentity.EvdoChannelNumber ), OnEvdoChannelNumber )
                                               } );
         }
      }

      protected EvdoChannelNumber LatestEvdoChannelNumber
      {
         get
         {
            return this.latestEvdoChannelNumber;
         }
         private set
         {
            this.latestEvdoChannelNumber = value;
         }
      }

      protected RadioTechnology LatestRadioTechnology
      {
         get
         {
            return this.latestRadioTechnology;
         }
         private set
         {
            this.latestRadioTechnology = value;
         }
      }

      /// <summary>
      /// Returns true only if the latest channel number element is in context, channelNo is valid,
      /// and the element's value contains channelNo. For example, if the stored list contains
      /// channelNo but the element is out of context, the result is false.
      /// </summary>
      protected Boolean FindChannelByChannelNumber( CdmaChannelNumber channelNo )
      {
         if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( this.LatestEvdoChannelNumber )
              && CdmaChannelNumber.IsNotNullAndIsValid( channelNo ) )
         {
            if ( this.LatestEvdoChannelNumber.Value.Contains( channelNo ) )
            {
               return true;
            }
         }

         return false;
      }

      private void OnEquipmentDisconnect( EquipmentDisconnect ie )
      {
         this.CreateOutOfContext( ie.UtcTime );
      }

      private void OnRadioTechnology( RadioTechnology ie )
      {
         if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) )
         {
            if ( ie.Value != IdentityRepository.RadioTechnology.Evdo )
            {
               this.CreateOutOfContext( ie.UtcTime );
            }
         }

         this.LatestRadioTechnology = ie;
      }

      /// <summary>
      /// An element that is not in context marks the composer out of context at its time, but it is
      /// still stored. A later FindChannelByChannelNumber call then returns false until an
      /// in-context element arrives.
      /// </summary>
      private void OnEvdoChannelNumber( EvdoChannelNumber ie )
      {
         if ( !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( ie ) )
         {
            this.CreateOutOfContext( ie.UtcTime );
         }

         this.LatestEvdoChannelNumber = ie;
      }
   }

   /// <summary>
   /// Same handlers, state and channel lookup as EvdoDRCIndexComposer, deriving from the EVDO band
   /// class composer base instead.
   /// </summary>
   [ComposerDependency( InformationElementIdentity.EvdoChannelNumber )]
   [ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
   [ComposerDependency( InformationElementIdentity.RadioTechnology )]
   public abstract class EvdoBandClassComposer : NORRIRA.InformationElement.EvdoBandClassComposer
   {
      private EvdoChannelNumber latestEvdoChannelNumber;
      private RadioTechnology latestRadioTechnology;

      protected EvdoBandClassComposer()
         : base()
      {
      }

      protected IComposerTask BaseComposerTask
      {
         get
         {
            return ComposerTaskBuilder.Choice( new IComposerTask[]
                                               {
                                                  ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ), OnEquipmentDisconnect ),
                                                  ComposerTaskBuilder.Receive<RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), OnRadioTechnology ),
                                                  ComposerTaskBuilder.Receive<EvdoChannelNumber>( ie => ie.IsInformationElement( InformationElementIdentity.EvdoChannelNumber ), OnEvdoChannelNumber )
                                               } );
         }
      }

      protected EvdoChannelNumber LatestEvdoChannelNumber
      {
         get
         {
            return this.latestEvdoChannelNumber;
         }

         private set
         {
            this.latestEvdoChannelNumber = value;
         }
      }

      protected RadioTechnology LatestRadioTechnology
      {
         get
         {
            return this.latestRadioTechnology;
         }
         private set
         {
            this.latestRadioTechnology = value;
         }
      }

      /// <summary>
      /// Same rule as in the class above: true needs an in-context latest element, a valid
      /// channelNo, and membership of channelNo in the element's value.
      /// </summary>
      protected Boolean FindChannelByChannelNumber( CdmaChannelNumber channelNo )
      {
         if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( this.LatestEvdoChannelNumber )
              && CdmaChannelNumber.IsNotNullAndIsValid( channelNo ) )
         {
            if ( this.LatestEvdoChannelNumber.Value.Contains( channelNo ) )
            {
               return true;
            }
         }

         return false;
      }

      private void OnEquipmentDisconnect( EquipmentDisconnect ie )
      {
         this.CreateOutOfContext( ie.UtcTime );
      }

      /// <summary>
      /// This single combined condition has the same effect as the nested checks in the classes
      /// above. Only a valid technology that is not Evdo triggers out of context.
      /// </summary>
      private void OnRadioTechnology( RadioTechnology ie )
      {
         if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) &&
              ie.Value != IdentityRepository.RadioTechnology.Evdo )
         {
            this.CreateOutOfContext( ie.UtcTime );
         }

         this.LatestRadioTechnology = ie;
      }

      /// <summary>
      /// Stores the element even after marking out of context, so LatestEvdoChannelNumber always
      /// reflects the most recent element received.
      /// </summary>
      private void OnEvdoChannelNumber( EvdoChannelNumber ie )
      {
         if ( !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( ie ) )
         {
            this.CreateOutOfContext( ie.UtcTime );
         }

         this.LatestEvdoChannelNumber = ie;
      }
   }
}
