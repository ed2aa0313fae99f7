/*
 * Builds serving-cell signal strength, RX quality and C1/C2 values from two legacy Nokia message
 * kinds, and keeps the most recent BCCH ARFCN information element. OnActivate offers four receive
 * tasks through Choice: serving/neighbour information, FTD GSM reports, the BCCH ARFCN element and
 * the base class's common and Layer 3 task. FTD reports are matched only after a valid BCCH ARFCN
 * element has been stored. This means OnGsmArfcnBcch must have run before any FTD report is
 * handled. The FTD path reads strengths from whichever of three optional data blocks is present,
 * in a fixed order of precedence.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
namespace NORRIRA.Refinement.Nokia
{
	[ComposerDependency ( MessageIdentity.NokiaServingNeighborInformation ) , ComposerProducerIdentity ( ProducerIdentity.NokiaLegacyGsmTraffic ) , ComposerDependency ( MessageIdentity.NokiaFtdGsmReport ) , ComposerDependency ( InformationElementIdentity.GsmArfcnBcch ) , ComposerProducerIdentity ( ProducerIdentity.NokiaLegacyGsmTrafficE )]
	public class LegacyGsmServingMeasurementComposer : NORRIRA.Refinement.Shared.GsmServingMeasurementComposer
	{
		/// <summary>
		/// Set by OnGsmArfcnBcch and never cleared. Only its presence and validity are used, as the
		/// gate in EvaluateNokiaFtdGsmReport.
		/// </summary>
		private GsmArfcnBcch m_currentBcchArfcn;
		public LegacyGsmServingMeasurementComposer()
		{
		}
		protected override IComposerTask OnActivate()
		{
			IComposerTask[] list= new IComposerTask[4];
			list[0] = ComposerTaskBuilder.Receive<NokiaServingNeighborInformation>(new Predicate<IIdentifiable>(EvaluateServingNeighborInformation), new ComposerHandler<NokiaServingNeighborInformation>(OnServingNeighborInformationMessage));
			list[1] = ComposerTaskBuilder.Receive<NokiaFtdGsmReport>(new Predicate<IIdentifiable>(EvaluateNokiaFtdGsmReport), new ComposerHandler<NokiaFtdGsmReport>(OnNokiaFtdGsmReport));
			list[2] = ComposerTaskBuilder.Receive<GsmArfcnBcch> ( (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch) , new ComposerHandler<GsmArfcnBcch>(OnGsmArfcnBcch));
			list[3] = base.BaseCommonAndLayer3ComposerTask;
			return ComposerTaskBuilder.Choice(list);
		}
		protected override IComposer OnCreateDefault()
		{
			return new LegacyGsmServingMeasurementComposer();
		}
		private bool EvaluateServingNeighborInformation(IIdentifiable msg)
		{
			return msg.IsMessage(MessageIdentity.NokiaServingNeighborInformation);
		}
		private void OnServingNeighborInformationMessage(NokiaServingNeighborInformation msg)
		{
			if (((DecodedMessage)msg).TryDecodeMessage())
			{
				if (base.LatestMode != ModeValue.Servicing)
				{
					// The previous full value is passed only when it exists and is still
					// InContext, otherwise null. A null result from the base check leaves full
					// strength unchanged.
					GsmSignalStrength gsmSignalStrength= NORRIRA.Refinement.Shared.GsmServingMeasurementComposer.CreateSignalStrengthIfNotTooHigh(msg.ServingRxLev, (base.LatestGsmServingSignalStrengthFull == null || !base.LatestGsmServingSignalStrengthFull.InContext) ? null : base.LatestGsmServingSignalStrengthFull.Value);
					if (gsmSignalStrength != null)
					{
						base.UpdateServingSignalStrengthFull(gsmSignalStrength);
					}
				}
				// The same check runs for sub against the previous sub value, regardless of mode.
				GsmSignalStrength subSignalStrength= NORRIRA.Refinement.Shared.GsmServingMeasurementComposer.CreateSignalStrengthIfNotTooHigh(msg.ServingRxLev, (base.LatestGsmServingSignalStrengthSub == null || !base.LatestGsmServingSignalStrengthSub.InContext) ? null : base.LatestGsmServingSignalStrengthSub.Value);
				if (subSignalStrength != null)
				{
					base.UpdateServingSignalStrengthSub(subSignalStrength);
				}
				// Any RxQual above 7 records a null quality at the message time instead of a
				// GsmRxQuality.
				if (msg.ServingRxQual <= 7)
				{
					base.CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality(msg.ServingRxQual));
				}
				else
				{
					base.CreateGsmServingRxQualityFull(msg.UtcTime, null);
				}
				// Only C1 and C2 come from this message, and no C31/C32 values are produced here.
				base.CreateGsmServingC1(msg.UtcTime, NokiaUtility.CreateNokiaCellReselectionParameter(msg.ServingC1));
				base.CreateGsmServingC2(msg.UtcTime, NokiaUtility.CreateNokiaCellReselectionParameter(msg.ServingC2));
			}
		}
		private bool EvaluateNokiaFtdGsmReport(IIdentifiable msg)
		{
			// Until a non-null, valid BCCH ARFCN element has been received, FTD reports fail this
			// predicate and this task does not take them.
			return msg.IsMessage(MessageIdentity.NokiaFtdGsmReport) && this.m_currentBcchArfcn != null && Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.m_currentBcchArfcn);
		}
		private void OnNokiaFtdGsmReport(NokiaFtdGsmReport msg)
		{
			if (((DecodedMessage)msg).TryDecodeMessage())
			{
				// Full strength is written whenever one can be extracted, in every mode, unlike
				// the serving/neighbour handler.
				GsmSignalStrength gsmSignalStrength= LegacyGsmServingMeasurementComposer.ExtractRxLevelFull(msg);
				if (gsmSignalStrength != null)
				{
					base.UpdateServingSignalStrengthFull(gsmSignalStrength);
				}
				// A missing sub reading returns early, but any full update above has already been
				// applied.
				gsmSignalStrength = LegacyGsmServingMeasurementComposer.ExtractRxLevelSub(msg);
				if (gsmSignalStrength == null)
				{
					return;
				}
				// Outside Servicing mode, sub is set to the latest full value when one exists, not
				// the extracted sub reading. The extracted reading then only decides whether sub is
				// written at all.
				if (base.LatestMode == ModeValue.Servicing || base.LatestGsmServingSignalStrengthFull == null)
				{
					base.UpdateServingSignalStrengthSub(gsmSignalStrength);
					return;
				}
				base.UpdateServingSignalStrengthSub(base.LatestGsmServingSignalStrengthFull.Value);
			}
		}
		/// <summary>
		/// Stores every received element, valid or not. Validity is tested later by the FTD
		/// predicate.
		/// </summary>
		private void OnGsmArfcnBcch(GsmArfcnBcch ie)
		{
			this.m_currentBcchArfcn = ie;
		}
		/// <summary>
		/// Checks the normal block, then the 6280 block, then the 6630 block. The first block that
		/// is present and has a non-null field decides the result. A block that is present but
		/// lacks the field falls through to the next one, and null is returned if none supplies it.
		/// </summary>
		private static GsmSignalStrength ExtractRxLevelFull(NokiaFtdGsmReport msg)
		{
			if (msg.OptionaldataNormal != null)
			{
				IeNokiaFtdString optionalRxLevelFull= msg.OptionaldataNormal.OptionalRxLevelFull;
				if (optionalRxLevelFull != null)
				{
					string normalText= NokiaUtility.GetString(optionalRxLevelFull);
					return NokiaUtility.ConvertNokiaStringToSignalStrength(normalText);
				}
			}
			if (msg.Optionaldata6280 != null)
			{
				IeNokiaFtdByte_Signed optionalRxLevelFull6280= msg.Optionaldata6280.OptionalRxLevelFull;
				if (optionalRxLevelFull6280 != null)
				{
					// The 6280 block carries a signed byte rather than a string, so it uses the
					// byte conversion.
					return NokiaUtility.ConvertNokiaSignedByteToSignalStrength(optionalRxLevelFull6280.Value);
				}
			}
			if (msg.Optionaldata6630 == null)
			{
				return null;
			}
			IeNokiaFtdString optionalRxLevelFull6630 = msg.Optionaldata6630.OptionalRxLevelFull;
			if (optionalRxLevelFull6630 == null)
			{
				return null;
			}
			string text6630= NokiaUtility.GetString(optionalRxLevelFull6630);
			return NokiaUtility.ConvertNokiaStringToSignalStrength(text6630);
		}
		/// <summary>
		/// Uses the same block order as ExtractRxLevelFull but decides independently, so full and
		/// sub can come from different blocks of one report.
		/// </summary>
		private static GsmSignalStrength ExtractRxLevelSub(NokiaFtdGsmReport msg)
		{
			if (msg.OptionaldataNormal != null)
			{
				IeNokiaFtdString optionalRxLevelSub = msg.OptionaldataNormal.OptionalRxLevelSub;
				if (optionalRxLevelSub != null)
				{
					string normalText= NokiaUtility.GetString(optionalRxLevelSub);
					return NokiaUtility.ConvertNokiaStringToSignalStrength(normalText);
				}
			}
			if (msg.Optionaldata6280 != null)
			{
				IeNokiaFtdByte_Signed optionalRxLevelSub6280= msg.Optionaldata6280.OptionalRxLevelSub;
				if (optionalRxLevelSub6280 != null)
				{
					return NokiaUtility.ConvertNokiaSignedByteToSignalStrength(optionalRxLevelSub6280.Value);
				}
			}
			if (msg.Optionaldata6630 != null)
			{
				IeNokiaFtdString optionalRxLevelSub6630= msg.Optionaldata6630.OptionalRxLevelSub;
				if (optionalRxLevelSub6630 != null)
				{
					string text6630= NokiaUtility.GetString(optionalRxLevelSub6630);
					return NokiaUtility.ConvertNokiaStringToSignalStrength(text6630);
				}
			}
			return null;
		}
	}
}
