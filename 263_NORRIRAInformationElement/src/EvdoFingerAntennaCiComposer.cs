using System;
using System.Collections.Generic;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
                    { 

	/// <summary>
	/// <para>Interface to write a composer for EVDOFingerAntennaCI.</para>
	/// <para>Composes an EVDOFingerAntennaCI information element.</para>
	/// </summary>
	[ComposesInformationElement(global::NORRIRA.IdentityRepository.InformationElementIdentity.EvdoFingerAntennaCi)]
	public abstract class EvdoFingerAntennaCiComposer:Composer
	{
            // This code was generated. PLEASE DO NOT MODIFY.

            private EvdoFingerAntennaCi evdoFingerAntennaCi = null;

		/// <summary>
		/// <para>Keeps the values to be included in next created information element.</para>
		/// </summary>
		private readonly Dictionary<global::System.Int32, global::System.Double> carrierToInterferenceValues = new Dictionary<global::System.Int32, global::System.Double>();
		/// <summary>
		/// <para>The values included is cleared.</para>
		/// </summary>
		protected void ClearValues()
		{
			carrierToInterferenceValues.Clear();	
		}
		/// <summary>
		/// <para>Sets the value.</para>
		/// </summary>
		protected void AddValue(global::System.Int32 antennaIndex, global::System.Int32 fingerIndex, global::System.Double value)
		{
			var multidimensionalDescriptor = EvdoFingerAntennaCiDescriptor.Instance;
				
			var multidimensionalCoordinate = new global::System.Int32[] { antennaIndex, fingerIndex };

			if (!multidimensionalDescriptor.VerifyMultidimensionalCoordinate(multidimensionalCoordinate))
				return;

			int key = (multidimensionalDescriptor as global::NORRIRA.Domain.Refinement.InformationElementDescriptor).CalculateKeyFromMultidimensionalCoordinate(multidimensionalCoordinate);
		
			carrierToInterferenceValues[key] = value;
		}
		/// <summary>
		/// <para>Creates a new EVDOFingerAntennaCI information element with values.</para>
		/// </summary>
		protected void CreateInformationElement(global::NORRIRA.DataModel.UtcTime utcTime)
		{
			if (carrierToInterferenceValues.Count <= 0)
			{
				CreateOutOfContext(utcTime);
				return;
			}

			LatestEvdoFingerAntennaCi = new EvdoFingerAntennaCi(utcTime, ProviderInstanceIdentity,(global::System.Collections.Generic.IDictionary<global::System.Int32, global::System.Double>)carrierToInterferenceValues);

			this.Send(LatestEvdoFingerAntennaCi);
		}

		/// <summary>
		/// <para>Adds a new (if latest IE is in context) out of context EVDOFingerAntennaCI IE to context.</para>
		/// </summary>
		protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
		{
			if (LatestEvdoFingerAntennaCi != null)
			{
				if (LatestEvdoFingerAntennaCi.InContext)
				{
					LatestEvdoFingerAntennaCi = new EvdoFingerAntennaCi(utcTime, ProviderInstanceIdentity);

					this.Send(LatestEvdoFingerAntennaCi);
				}
			}
		}

		/// <summary>
		/// <para>Keeps the last EVDOFingerAntennaCI that was created.</para>
		/// </summary>
		protected EvdoFingerAntennaCi LatestEvdoFingerAntennaCi
		{
			get { return evdoFingerAntennaCi; }
			private set { evdoFingerAntennaCi = value; }
		}
		/// <summary>
		/// <para>Retrieves a value from values to be included in next created information element.</para>
		/// </summary>
		protected global::System.Nullable<global::System.Double> GetCiValue(global::System.Byte antennaIndex, global::System.Byte fingerIndex)
		{
			global::System.Nullable<global::System.Double> ciValue = null;

			var multidimensionalDescriptor = EvdoFingerAntennaCiDescriptor.Instance;

			var multidimensionalCoordinate = new global::System.Int32[] { antennaIndex, fingerIndex };

			if (!multidimensionalDescriptor.VerifyMultidimensionalCoordinate(multidimensionalCoordinate))
			{
				return ciValue;
			}

			var key = (multidimensionalDescriptor as NORRIRA.Domain.Refinement.InformationElementDescriptor).CalculateKeyFromMultidimensionalCoordinate(multidimensionalCoordinate);
			
			global::System.Double value;

			if (!carrierToInterferenceValues.TryGetValue(key, out value))
				return ciValue;

			ciValue = value;

			return ciValue;
		}
        }}
