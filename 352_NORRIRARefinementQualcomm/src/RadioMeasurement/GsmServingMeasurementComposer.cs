/*
 * Refines GSM serving cell measurements from three Qualcomm message types, each routed through a
 * filter that checks the message identity and a handler that decodes it. Cell reselection
 * measurements set both the full and sub signal strengths from one serving RxLev average and
 * create the C1, C2, C31 and C32 values. SACCH reports set full and sub signal strengths
 * separately and create full and sub RxQual values. Serving cell info sets both signal strengths
 * from the received power while the latest radio technology is GSM/EDGE, and otherwise invalidates
 * everything through CreateAllInvalid.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Qualcomm.Utility;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    /// <summary>
    /// Gsm(2G) serving measurement composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommGsmL1ServingCellInfoDM6500)]
    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrSacchReport)]
    public class GsmServingMeasurementComposer : Shared.GsmServingMeasurementComposer
    {
        /// <summary>
        /// Implements base composer activate method.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each branch pairs an identity predicate with a typed handler; messages matching none
            // of them go to the common base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommGrrCellReselectionMeasurement>(
                    this.EvaluateCellReselectionMeasurement,
                    this.OnCellReselectionMeasurementMessage),
                ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommGsmRrSacchReport>(
                    this.EvaluateSacchReport,
                    this.OnSacchReport),
                ComposerTaskBuilder.Receive<QualcommGsmL1ServingCellInfo>(
                    this.EvaluateServingCellInfoMessage,
                    this.OnServingCellInfoMessage),
                this.BaseCommonComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingMeasurementComposer();
        }
       
        /// <summary>
        /// Evaluates cell reselection measurement message.
        /// </summary>
        /// <param name="msg">Cell reselection measurement message</param>
        /// <returns>True if message is valid</returns>
        private bool EvaluateCellReselectionMeasurement(NORRIRA.DataModel.IIdentifiable msg)
        {
            // The predicate checks the identity only; decoding happens later in the handler, so a
            // matching message that fails to decode is accepted here but produces nothing.
            return msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement);
        }

        /// <summary>
        /// Evaluates and creates information element corresponding to 
        /// Serving Cell measurement results IE.
        /// </summary>
        /// <param name="msg">Cell reselection measurement message</param>
        private void OnCellReselectionMeasurementMessage(QualcommGrrCellReselectionMeasurement msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The reselection message has one serving RxLev average, so the same strength
                // object, cast to short and labelled dBm, is used for both the full and sub
                // values.
                GsmSignalStrength servingSignalStrength = new GsmSignalStrength((short)msg.ServingRxLevAverage, Unit.Dbm);
                this.UpdateServingSignalStrengthFull(servingSignalStrength);
                this.UpdateServingSignalStrengthSub(servingSignalStrength);
                // Each Cx value goes through ConvertCxValue before it is created, and each is
                // stamped with the message time, while the signal strength updates take no time.
                this.CreateGsmServingC1(msg.UtcTime, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(msg.Serving_C1));
                this.CreateGsmServingC2(msg.UtcTime, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(msg.Serving_C2));
                this.CreateGsmServingC31(msg.UtcTime, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(msg.Serving_C31));
                this.CreateGsmServingC32(msg.UtcTime, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ConvertCxValue(msg.Serving_C32));
            }
        }

        /// <summary>
        /// Evaluates quality message.
        /// </summary>
        /// <param name="msg">Quality report message</param>
        /// <returns>True if message is valid</returns>
        private bool EvaluateSacchReport(NORRIRA.DataModel.IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.QualcommGsmRrSacchReport);
        }

        private void OnSacchReport(QualcommGsmRrSacchReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Unlike the reselection path, the SACCH report has separate full and sub
                // averages, so each gets its own strength object.
                GsmSignalStrength fullSignalStrength = new GsmSignalStrength((short)msg.RxLevFullAverage, Unit.Dbm);
                GsmSignalStrength subSignalStrength = new GsmSignalStrength((short)msg.RxLevSubAverage, Unit.Dbm);

                this.UpdateServingSignalStrengthFull(fullSignalStrength);
                this.UpdateServingSignalStrengthSub(subSignalStrength);
                
                // The RxQual averages are wrapped in GsmRxQuality as received, with no conversion
                // step.
                this.CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality(msg.RxQualFullAverage));
                this.CreateGsmServingRxQualitySub(msg.UtcTime, new GsmRxQuality(msg.RxQualSubAverage));
            }
        }

        /// <summary>
        /// Evaluates serving cell info message.
        /// </summary>
        /// <param name="msg">Serving cell info message</param>
        /// <returns>True if message is valid</returns>
        private bool EvaluateServingCellInfoMessage(NORRIRA.DataModel.IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.QualcommGsmL1ServingCellInfoDM6500);
        }

        /// <summary>
        /// Evaluates and creates information element corresponding to serving cell info message.
        /// </summary>
        /// <param name="msg">Serving cell info message</param>
        private void OnServingCellInfoMessage(QualcommGsmL1ServingCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The received power is only trusted as GSM signal strength while the latest radio
                // technology equals GsmEdge.
                if (base.LatestRadioTechnology == RadioTechnology.GsmEdge)
                {
                    // The RxPwr value is converted by CreateSignalStrength, and the one result
                    // fills both the full and sub values.
                    GsmSignalStrength gsmSignalStrength = Utility.QualcommUtility.CreateSignalStrength(msg.RxPwr);

                    this.UpdateServingSignalStrengthFull(gsmSignalStrength);
                    this.UpdateServingSignalStrengthSub(gsmSignalStrength);
                }
                else
                {
                    // On any other radio technology the message still matters: it makes every
                    // serving value invalid at the message time instead of leaving older values in
                    // place.
                    this.CreateAllInvalid(msg.UtcTime);
                }
            }
        }
    }
}
