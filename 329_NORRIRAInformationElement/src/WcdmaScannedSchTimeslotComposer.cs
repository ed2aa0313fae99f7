/*
 * Turns one scanned timeslot, given as a Uarfcn, a sequence of EcIo values and up to two peak time
 * differences, into six information elements and sends them. Create always sends the EcIo list,
 * the number of segments and the segment positions. The two time differences and the Uarfcn are
 * sent only when they carry news: a value, a changed frequency, or a switch to out of context.
 * CreateOutOfContext sends an out-of-context copy of each element whose latest copy is still in
 * context. The Latest properties hold the last element sent of each kind and drive these choices.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSchTimeslotEsIo)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSchTimeslotNumberOfSegments)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSchTimeslotSegment)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSchTimeslotTimeDifferenceToSecond)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSchTimeslotTimeDifferenceToThird)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSchTimeslotUarfcn)]
    public abstract class WcdmaScannedSchTimeslotComposer : Composer
    {
        #region Methods

        /// <summary>
        /// With no values the loop never runs, so no division takes place and empty lists are sent
        /// with a segment count of 0. The sequence is enumerated twice, once by Count and once by
        /// foreach, so it must yield the same items both times.
        /// </summary>
        protected void Create(UtcTime utcTime, Uarfcn uarfcn, IEnumerable<EcIo> values, short? peak1TimeDiff, short? peak2TimeDiff)
        {
            var length = (short)values.Count();
            var step = 1;
            var segments = new List<short>();

            // Selected Segment
            var esIo = new List<EcIo>();

            foreach (var v in values)
            {
                // Integer division comes first and step starts at 1, incrementing after use. Four
                // values give 2560 / 4 = 640, so the positions are 640, 1280, 1920 and 2560. Three
                // values give 853, so the positions are 853, 1706 and 2559. The last position
                // reaches 2560 only when length divides 2560.
                segments.Add((short)(2560 / length * step++));
                esIo.Add(v);
            }

            this.LatestWcdmaScannedSchTimeslotEsIo = new WcdmaScannedSchTimeslotEsIo(utcTime, this.ProviderInstanceIdentity, esIo);
            this.Send(this.LatestWcdmaScannedSchTimeslotEsIo);

            // Number Of Segments
            this.LatestWcdmaScannedSchTimeslotNumberOfSegments = new WcdmaScannedSchTimeslotNumberOfSegments(utcTime, this.ProviderInstanceIdentity, length);
            this.Send(this.LatestWcdmaScannedSchTimeslotNumberOfSegments);

            // Segments
            this.LatestWcdmaScannedSchTimeslotSegment = new WcdmaScannedSchTimeslotSegment(utcTime, this.ProviderInstanceIdentity, segments);
            this.Send(this.LatestWcdmaScannedSchTimeslotSegment);

            // Peak 1
            if (peak1TimeDiff.HasValue)
            {
                this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond = new WcdmaScannedSchTimeslotTimeDifferenceToSecond(utcTime, this.ProviderInstanceIdentity, peak1TimeDiff.Value);
                this.Send(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond);
            }
            else if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond))
            {
                this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond = new WcdmaScannedSchTimeslotTimeDifferenceToSecond(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond);
            }

            // Peak 2
            if (peak2TimeDiff.HasValue)
            {
                this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird = new WcdmaScannedSchTimeslotTimeDifferenceToThird(utcTime, this.ProviderInstanceIdentity, peak2TimeDiff.Value);
                this.Send(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird);
            }
            else if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird))
            {
                this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird = new WcdmaScannedSchTimeslotTimeDifferenceToThird(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird);
            }

            // Uarfcn
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotUarfcn) || this.LatestWcdmaScannedSchTimeslotUarfcn.Value.CompareTo(uarfcn) != 0)
            {
                this.LatestWcdmaScannedSchTimeslotUarfcn = new WcdmaScannedSchTimeslotUarfcn(utcTime, this.ProviderInstanceIdentity, uarfcn);
                this.Send(this.LatestWcdmaScannedSchTimeslotUarfcn);
            }
        }

        /// <summary>
        /// Unlike Create, this may send none of the six elements. Each one is sent only if its
        /// latest copy passed IsNotNullAndInContext. The new out-of-context copy then becomes the
        /// latest and blocks a repeat on the next call.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotEsIo))
            {
                this.LatestWcdmaScannedSchTimeslotEsIo = new WcdmaScannedSchTimeslotEsIo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotEsIo);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotNumberOfSegments))
            {
                this.LatestWcdmaScannedSchTimeslotNumberOfSegments = new WcdmaScannedSchTimeslotNumberOfSegments(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotNumberOfSegments);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotSegment))
            {
                this.LatestWcdmaScannedSchTimeslotSegment = new WcdmaScannedSchTimeslotSegment(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotSegment);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond))
            {
                this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond = new WcdmaScannedSchTimeslotTimeDifferenceToSecond(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird))
            {
                this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird = new WcdmaScannedSchTimeslotTimeDifferenceToThird(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotTimeDifferenceToThird);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSchTimeslotUarfcn))
            {
                this.LatestWcdmaScannedSchTimeslotUarfcn = new WcdmaScannedSchTimeslotUarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSchTimeslotUarfcn);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each Latest property is set only by Create and CreateOutOfContext and records the last
        /// element sent of its kind. Subclasses can read the properties but cannot replace them.
        /// </summary>
        protected WcdmaScannedSchTimeslotEsIo LatestWcdmaScannedSchTimeslotEsIo { get; private set; }

        protected WcdmaScannedSchTimeslotNumberOfSegments LatestWcdmaScannedSchTimeslotNumberOfSegments { get; private set; }

        protected WcdmaScannedSchTimeslotSegment LatestWcdmaScannedSchTimeslotSegment { get; private set; }

        protected WcdmaScannedSchTimeslotTimeDifferenceToSecond LatestWcdmaScannedSchTimeslotTimeDifferenceToSecond { get; private set; }

        protected WcdmaScannedSchTimeslotTimeDifferenceToThird LatestWcdmaScannedSchTimeslotTimeDifferenceToThird { get; private set; }

        protected WcdmaScannedSchTimeslotUarfcn LatestWcdmaScannedSchTimeslotUarfcn { get; private set; }

        #endregion
    }
}
