/*
 * Feeds the shared GSM serving measurement composer from two Quavilor EDGE messages. The serving
 * cell info message supplies the C1, C2, C31 and C32 criteria and the sub signal strength. The
 * measurement info message supplies full and sub signal strength and full and sub RX quality.
 * Input matching neither message goes to the base common and Layer 3 task, and the measurement
 * info handler records nothing when its message fails to decode.
 */
namespace NORRIRA.Refinement.Quavilor
{
	using System;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Decoder.Framework.MessageIdentification;

	/// <summary>
	/// Quavilor variant of the shared serving measurement composer. The dependency attributes list
	/// the two Quavilor messages handled below.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
	[ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfoMessage)]
	[ComposerDependency(MessageIdentity.QuavilorEdgeMeasurementInfoMessage)]
	public class GsmServingMeasurementComposer : Refinement.Shared.GsmServingMeasurementComposer
	{
	    protected override IComposerTask OnActivate()
		{
            // Each Quavilor message handler is tried first. Anything else falls through to the base
            // common and Layer 3 handling.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfoMessage), this.OnQuavilorEdgeServingCellInfoMessage),
                ComposerTaskBuilder.Receive<QuavilorEdgeMeasurementInfoMessage>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QuavilorEdgeMeasurementInfoMessage), this.OnQuavilorEdgeMeasurementInfoMessage),
                BaseCommonAndLayer3ComposerTask);
		}

		/// <summary>
		/// Returns this derived type so that new instances keep the Quavilor handlers.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
             return new GsmServingMeasurementComposer();
        }
        
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A criterion equal to the maximum of its type marks it as absent, so an
                // out-of-context value is created instead: 255 for the byte C1 and C2, and 65535
                // for the 16-bit C31 and C32.
                if (msg.C1 != byte.MaxValue)
                {
                    this.CreateGsmServingC1(msg.UtcTime, msg.C1);
                }
                else
                {
                    this.CreateGsmServingC1OutOfContext(msg.UtcTime);
                }
                
                if (msg.C2 != byte.MaxValue)
                {
                    this.CreateGsmServingC2(msg.UtcTime, msg.C2);
                }
                else
                {
                    this.CreateGsmServingC2OutOfContext(msg.UtcTime);
                }
                
                if (msg.C31 != UInt16.MaxValue)
                {
                    this.CreateGsmServingC31(msg.UtcTime, msg.C31);
                }
                else
                {
                    this.CreateGsmServingC31OutOfContext(msg.UtcTime);
                }
                
                if (msg.C32 != UInt16.MaxValue)
                {
                    this.CreateGsmServingC32(msg.UtcTime, msg.C32);
                }
                else
                {
                    this.CreateGsmServingC32OutOfContext(msg.UtcTime);
                }
            }
            
            // Sits outside the decode check, so it runs for every received serving cell info
            // message. Rxlev is stored as a percentage, and unlike the Create calls no time is
            // passed.
            this.UpdateServingSignalStrengthSub(new GsmSignalStrength(msg.Rxlev, Unit.Percent));
        }
        
        private void OnQuavilorEdgeMeasurementInfoMessage(QuavilorEdgeMeasurementInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Full and sub levels come first: if either is non-zero, both are updated,
                // including one that is zero. Only when both are zero does the single RxLev fill
                // the sub value, and when all three are zero neither strength changes. Example:
                // full 0 and sub 30 set full to 0 and sub to 30.
                if (msg.ServingCellMeasurement.RxLevFull != 0 || msg.ServingCellMeasurement.RxLevSub != 0)
                {
                    this.UpdateServingSignalStrengthFull(new GsmSignalStrength((short)msg.ServingCellMeasurement.RxLevFull, Unit.Percent));
                    this.UpdateServingSignalStrengthSub(new GsmSignalStrength((short)msg.ServingCellMeasurement.RxLevSub, Unit.Percent));
                }
                else if (msg.ServingCellMeasurement.RxLev != 0)
                {
                    this.UpdateServingSignalStrengthSub(new GsmSignalStrength((short)msg.ServingCellMeasurement.RxLev, Unit.Percent));
                }
                
                // Both RX quality values are created for every decoded message, whichever level
                // branch ran, with the values narrowed to byte.
                this.CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality((byte)msg.ServingCellMeasurement.RxQualFull));
                this.CreateGsmServingRxQualitySub(msg.UtcTime, new GsmRxQuality((byte)msg.ServingCellMeasurement.RxQualSub));
            }
        }
    }
}
