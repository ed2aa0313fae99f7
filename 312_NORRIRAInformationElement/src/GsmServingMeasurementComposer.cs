namespace NORRIRA.InformationElement
{
   using NORRIRA.DataModel;
   using NORRIRA.Business;
   using NORRIRA.Domain;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Composer;
   using NORRIRA.Refinement.InformationElement;
   using NORRIRA.Refinement.Contract;
   using NORRIRA.Refinement.Utility;

   /// <summary>
   /// Provides the composer for the Gsm serving measurements.
   /// </summary>
   [ComposerDependency(MessageIdentity.GsmServingRadioMeasurementsIndication)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingC1)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingC2)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingC31)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingRxQualityFull)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingC32)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingRxQualitySub)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingSignalStrengthFull)]
   [ComposesInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub)]
   public abstract class GsmServingMeasurementComposer : Composer
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      protected GsmServingMeasurementComposer()
      {
         // Both strengths start as the invalid sentinel rather than null. The pending-update flag
         // starts false, so nothing is sent for signal strength until an Update or Clear call sets
         // it.
         this.servingSignalStrengthFull = GsmSignalStrength.InvalidValue;
         this.servingSignalStrengthSub = GsmSignalStrength.InvalidValue;
      }

      /// <summary>
      /// Final composing of measurements related to the serving BCCH
      /// </summary>
      /// <param name="producerInput">Input to the producer used for this composer.</param>
      protected override void OnFinalCompose2(IIdentifiable producerInput)
      {
         // Only signal strength is sent here, at the end of a compose cycle. Quality and C values
         // are sent as soon as a derived class calls their Create methods.
         this.CreateInformationElements(producerInput.UtcTime);
      }

      /// <summary>
      /// Creates a GsmServingRxQualityFull IE if current (not out of context).
      /// Otherwise if there is an old GsmServingRxQualityFull, it is marked as out of context and sent.
      /// </summary>
      /// <param name="utcTime">Timestamp used for the IE.</param>
      /// <param name="quality">Business logic for this GSM serving rx quality.</param>
      protected void CreateGsmServingRxQualityFull(UtcTime utcTime, GsmRxQuality quality)
      {
         // A null quality is handled like an invalid one: nothing new is sent, and a previously
         // sent value is marked stale.
         if (quality != null && quality.Valid)
         {
            this.LatestGsmServingRxQualityFull = new GsmServingRxQualityFull(utcTime, ProviderInstanceIdentity, quality);
            this.Send(this.LatestGsmServingRxQualityFull);
         }
         else
         {
            this.CreateGsmServingRxQualityFullOutOfContext(utcTime);
         }
      }

      /// <summary>
      /// Creates out of context GsmServingRxQualityFull if an old GsmServingRxQualityFull exists,
      /// which is not yet marked out of context.
      /// </summary>
      /// <param name="utcTime">Timestamp to use for the IE.</param>
      protected void CreateGsmServingRxQualityFullOutOfContext(UtcTime utcTime)
      {
         // The InContext check limits the stale marker to one send per transition from valid to
         // invalid. Repeated invalid input sends nothing more, and if no value was ever sent, none
         // is sent. This relies on the valueless IE reporting InContext as false.
         if (this.LatestGsmServingRxQualityFull != null && this.LatestGsmServingRxQualityFull.InContext)
         {
            // The valueless constructor builds the out-of-context IE. It replaces the latest
            // value, so the next check sees it as already stale.
            this.LatestGsmServingRxQualityFull = new GsmServingRxQualityFull(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingRxQualityFull);
         }
      }

      /// <summary>
      /// Creates a GsmServingRxQualitySub IE if current (not out of context).
      /// Otherwise if there is an old GsmServingRxQualitySub, it is marked as out of context and sent.
      /// </summary>
      /// <param name="utcTime">Timestamp to be used for the IE.</param>
      /// <param name="quality">Business logic for this GSM serving rx quality.</param>
      protected void CreateGsmServingRxQualitySub(UtcTime utcTime, GsmRxQuality quality)
      {
         if ((quality != null) && quality.Valid)
         {
            this.LatestGsmServingRxQualitySub = new GsmServingRxQualitySub(utcTime, ProviderInstanceIdentity, quality);
            this.Send(this.LatestGsmServingRxQualitySub);
         }
         else
         {
            this.CreateGsmServingRxQualitySubOutOfContext(utcTime);
         }
      }

      /// <summary>
      /// Creates out of context GsmServingRxQualitySub if an old GsmServingRxQualitySub exists,
      /// which is not yet marked out of context.
      /// </summary>
      /// <param name="utcTime">Timestamp to be used for the IE.</param>
      protected void CreateGsmServingRxQualitySubOutOfContext(UtcTime utcTime)
      {
         if (this.LatestGsmServingRxQualitySub != null && this.LatestGsmServingRxQualitySub.InContext)
         {
            this.LatestGsmServingRxQualitySub = new GsmServingRxQualitySub(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingRxQualitySub);
         }
      }

      /// <summary>
      /// Creates a GsmServingC1 IE if current (not out of context).
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      /// <param name="value">The value of the measurement to create.</param>
      protected void CreateGsmServingC1(UtcTime utcTime, short value)
      {
         // short.MinValue is the "no value" sentinel; every other value is sent, including
         // negatives. For example, -5 is sent as C1, while -32768 only marks the last C1 stale.
         if (value != short.MinValue)
         {
            this.LatestGsmServingC1 = new GsmServingC1(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmServingC1);
         }
         else
         {
            this.CreateGsmServingC1OutOfContext(utcTime);
         }
      }

      /// <summary>
      /// Creates out of context GsmServingC1 if an old GsmServingC1 exists,
      /// which is not yet marked out of context.
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      protected void CreateGsmServingC1OutOfContext(UtcTime utcTime)
      {
         if ((this.LatestGsmServingC1 != null) && this.LatestGsmServingC1.InContext)
         {
            this.LatestGsmServingC1 =  new GsmServingC1(utcTime, ProviderInstanceIdentity);
            // Storing the stale IE as the latest keeps a second invalid C1 from sending again.
            this.Send(this.LatestGsmServingC1);
         }
      }

      /// <summary>
      /// Creates a GsmServingC2 IE if current (not out of context).
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      /// <param name="value">The value of the measurement to create.</param>
      protected void CreateGsmServingC2(UtcTime utcTime, short value)
      {
         // The same short.MinValue rule applies as for C1.
         if (value != short.MinValue)
         {
            this.LatestGsmServingC2 = new GsmServingC2(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmServingC2);
         }
         else
         {
            this.CreateGsmServingC2OutOfContext(utcTime);
         }
      }

      /// <summary>
      /// Creates out of context GsmServingC2 if an old GsmServingC2 exists,
      /// which is not yet marked out of context.
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      protected void CreateGsmServingC2OutOfContext(UtcTime utcTime)
      {
         if (this.LatestGsmServingC2 != null && this.LatestGsmServingC2.InContext)
         {
            this.LatestGsmServingC2 =  new GsmServingC2(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingC2);
         }
      }

      /// <summary>
      /// Creates a GsmServingC31 IE if current (not out of context).
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      /// <param name="value">The value of the measurement to create.</param>
      protected void CreateGsmServingC31(UtcTime utcTime, short value)
      {
         // The same short.MinValue rule applies as for C1.
         if (value != short.MinValue)
         {
            this.LatestGsmServingC31 = new GsmServingC31(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmServingC31);
         }
         else
         {
            this.CreateGsmServingC31OutOfContext(utcTime);
         }
      }

      /// <summary>
      /// Creates out of context GsmServingC31 if an old GsmServingC31 exists,
      /// which is not yet marked out of context.
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      protected void CreateGsmServingC31OutOfContext(UtcTime utcTime)
      {
         if ((this.LatestGsmServingC31 != null) && this.LatestGsmServingC31.InContext)
         {
            this.LatestGsmServingC31 = new GsmServingC31(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingC31);
         }
      }

      /// <summary>
      /// Creates a GsmServingC32 IE if current (not out of context).
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      /// <param name="value">The value of the measurement to create.</param>
      protected void CreateGsmServingC32(UtcTime utcTime, short value)
      {
         // The same short.MinValue rule applies as for C1.
         if (value != short.MinValue)
         {
            this.LatestGsmServingC32 = new GsmServingC32(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmServingC32);
         }
         else
         {
            this.CreateGsmServingC32OutOfContext(utcTime);
         }
      }

      /// <summary>
      /// Creates out of context GsmServingC32 if an old GsmServingC32 exists,
      /// which is not yet marked out of context.
      /// </summary>
      /// <param name="utcTime">Supplying timestamp to this composed IE.</param>
      protected void CreateGsmServingC32OutOfContext(UtcTime utcTime)
      {
         if ((this.LatestGsmServingC32 != null) && this.LatestGsmServingC32.InContext)
         {
            this.LatestGsmServingC32 = new GsmServingC32(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingC32);
         }
      }

      /// <summary>
      /// Marks every tracked IE stale, each at most once. The stored signal strengths and the
      /// pending flag are left unchanged. If an update is pending, the next final compose still
      /// sends those stored values.
      /// </summary>
      protected void CreateAllInvalid(UtcTime utcTime)
      {
         // Signal strength is marked stale immediately here, not deferred to the final compose.
         this.CreateServingSignalStrengthFullOutOfContext(utcTime);
         this.CreateServingSignalStrengthSubOutOfContext(utcTime);

         this.CreateGsmServingRxQualityFullOutOfContext(utcTime);
         this.CreateGsmServingRxQualitySubOutOfContext(utcTime);

         this.CreateGsmServingC1OutOfContext(utcTime);
         this.CreateGsmServingC2OutOfContext(utcTime);
         this.CreateGsmServingC31OutOfContext(utcTime);
         this.CreateGsmServingC32OutOfContext(utcTime);
      }

      /// <summary>
      /// Gets or sets the latest GsmServingSignalStrengthFull.
      /// </summary>
      protected GsmServingSignalStrengthFull LatestGsmServingSignalStrengthFull
      {
         get
         {
            return this.latestSignalStrengthFull;
         }

         // The setter is private, so only this class replaces the latest IE. This keeps the
         // InContext guards aware of everything that was sent.
         private set
         {
            this.latestSignalStrengthFull = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingSignalStrengthSub.
      /// </summary>
      protected GsmServingSignalStrengthSub LatestGsmServingSignalStrengthSub
      {
         get
         {
            return this.latestSignalStrengthSub;
         }

         private set
         {
            this.latestSignalStrengthSub = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingRxQualityFull.
      /// </summary>
      protected GsmServingRxQualityFull LatestGsmServingRxQualityFull
      {
         get
         {
            return this.latestRxQualityFull;
         }

         private set
         {
            this.latestRxQualityFull = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingRxQualitySub.
      /// </summary>
      protected GsmServingRxQualitySub LatestGsmServingRxQualitySub
      {
         get
         {
            return this.latestRxQualitySub;
         }

         private set
         {
            this.latestRxQualitySub = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingC1.
      /// </summary>
      protected GsmServingC1 LatestGsmServingC1
      {
         get
         {
            return this.latestC1;
         }

         private set
         {
            this.latestC1 = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingC2.
      /// </summary>
      protected GsmServingC2 LatestGsmServingC2
      {
         get
         {
            return this.latestC2;
         }

         private set
         {
            this.latestC2 = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingC31.
      /// </summary>
      protected GsmServingC31 LatestGsmServingC31
      {
         get
         {
            return this.latestC31;
         }

         private set
         {
            this.latestC31 = value;
         }
      }

      /// <summary>
      /// Gets or sets the latest GsmServingC32.
      /// </summary>
      protected GsmServingC32 LatestGsmServingC32
      {
         get
         {
            return this.latestC32;
         }

         private set
         {
            this.latestC32 = value;
         }
      }

      /// <summary>
      /// Clears serving signal strength measurements.
      /// </summary>
      protected void ClearServingSignalStrength()
      {
         // Setting the flag makes the next final compose mark both strengths stale, but only those
         // still in context.
         this.servingSignalStrengthFull = GsmSignalStrength.InvalidValue;
         this.servingSignalStrengthSub = GsmSignalStrength.InvalidValue;
         this.servingSignalStrengthNeedsUpdate = true;
      }

      /// <summary>
      /// Updates the full serving signal strengths.
      /// </summary>
      /// <param name="newSignalStrength">The new full serving signal strength.</param>
      protected void UpdateServingSignalStrengthFull(GsmSignalStrength newSignalStrength)
      {
         // Nothing is sent here. Several updates in one cycle collapse into a single send of the
         // last value at final compose.
         this.servingSignalStrengthFull = newSignalStrength;
         this.servingSignalStrengthNeedsUpdate = true;
      }

      /// <summary>
      /// Updates the sub serving signal strengths.
      /// </summary>
      /// <param name="newSignalStrength">The new sub serving signal strength.</param>
      protected void UpdateServingSignalStrengthSub(GsmSignalStrength newSignalStrength)
      {
         // This also sets the shared flag, so the full strength is re-sent at final compose even
         // if only sub changed.
         this.servingSignalStrengthSub = newSignalStrength;
         this.servingSignalStrengthNeedsUpdate = true;
      }

      /// <summary>
      /// Create all information elements.
      /// </summary>
      /// <param name="utcTime">Supplying timestamp.</param>
      private void CreateInformationElements(UtcTime utcTime)
      {
         // Full and sub are always emitted together. For example, updating only full re-sends sub
         // with its stored value and the new timestamp, or marks sub stale if that value is
         // invalid.
         if (this.servingSignalStrengthNeedsUpdate)
         {
            this.CreateServingSignalStrengthFull(utcTime, this.servingSignalStrengthFull);
            this.CreateServingSignalStrengthSub(utcTime, this.servingSignalStrengthSub);
         }

         // The flag is cleared whether or not it was set, so every update is sent exactly once.
         this.servingSignalStrengthNeedsUpdate = false;
      }

      private void CreateServingSignalStrengthFull(UtcTime utcTime, GsmSignalStrength signalStrength)
      {
         // GsmSignalStrength exposes IsValid, while GsmRxQuality uses Valid. A null passed to an
         // Update method ends up here and is treated as invalid.
         if (signalStrength != null && signalStrength.IsValid)
         {
            this.LatestGsmServingSignalStrengthFull = new GsmServingSignalStrengthFull(utcTime, this.ProviderInstanceIdentity, signalStrength);
            this.Send(this.LatestGsmServingSignalStrengthFull);
         }
         else
         {
            this.CreateServingSignalStrengthFullOutOfContext(utcTime);
         }
      }

      private void CreateServingSignalStrengthFullOutOfContext(UtcTime utcTime)
      {
         // As with quality, the stale marker is sent only once, and only if a value was sent
         // before.
         if (this.LatestGsmServingSignalStrengthFull != null &&  this.LatestGsmServingSignalStrengthFull.InContext)
         {
            this.LatestGsmServingSignalStrengthFull = new GsmServingSignalStrengthFull(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingSignalStrengthFull);
         }
      }

      private void CreateServingSignalStrengthSub(UtcTime utcTime, GsmSignalStrength signalStrength)
      {
         if (signalStrength != null  && signalStrength.IsValid)
         {
            this.LatestGsmServingSignalStrengthSub = new GsmServingSignalStrengthSub(utcTime, this.ProviderInstanceIdentity, signalStrength);
            this.Send(this.LatestGsmServingSignalStrengthSub);
         }
         else
         {
            this.CreateServingSignalStrengthSubOutOfContext(utcTime);
         }
      }

      private void CreateServingSignalStrengthSubOutOfContext(UtcTime utcTime)
      {
         if (this.LatestGsmServingSignalStrengthSub != null && this.LatestGsmServingSignalStrengthSub.InContext)
         {
            this.LatestGsmServingSignalStrengthSub = new GsmServingSignalStrengthSub(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestGsmServingSignalStrengthSub);
         }
      }

      /// <summary>
      /// This flag is true only between an Update or Clear call and the next final compose.
      /// </summary>
      private bool servingSignalStrengthNeedsUpdate;
      private GsmSignalStrength servingSignalStrengthFull;
      private GsmSignalStrength servingSignalStrengthSub;

      private GsmServingSignalStrengthFull latestSignalStrengthFull;
      private GsmServingSignalStrengthSub latestSignalStrengthSub;

      private GsmServingRxQualityFull latestRxQualityFull;
      private GsmServingRxQualitySub latestRxQualitySub;

      private GsmServingC1 latestC1;
      private GsmServingC2 latestC2;
      private GsmServingC31 latestC31;
      private GsmServingC32 latestC32;
   }
}
