/*
 * Turns a GSM neighbor cell list into eight per-attribute information elements and sends them:
 * ARFCN, band, BSIC, C1, C2, C31, C32 and signal strength. A subclass fills CellList and then
 * calls CreateInformationElements. That method reads which attributes were updated and rebuilds
 * each one from the list's current values. An empty list sends a valueless element instead, but
 * only when the last element of that kind was in context. The Latest properties keep the last
 * element sent of each kind, and the ARFCN change check and every out-of-context check read them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The eight identities declared here match the eight element types built and sent below, each
    /// with its own Latest property.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborArfcn)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborBand)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborBsic)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborC1)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborC2)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborC31)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborC32)]
    [ComposesInformationElement(InformationElementIdentity.GsmNeighborSignalStrength)]
    public abstract class GsmNeighborComposer : Composer
    {
        /// <summary>
        /// Each of these fields holds the last element of its kind passed to Send, and stays null
        /// until the first one is sent.
        /// </summary>
        private GsmNeighborArfcn _latestGsmNeighborArfcn;
        private GsmNeighborBand _latestGsmNeighborBand;
        private GsmNeighborBsic _latestGsmNeighborBsic;
        private GsmNeighborC1 _latestGsmNeighborC1;
        private GsmNeighborC2 _latestGsmNeighborC2;
        private GsmNeighborC31 _latestGsmNeighborC31;
        private GsmNeighborC32 _latestGsmNeighborC32;
        private GsmNeighborSignalStrength _latestGsmNeighborSignalStrength;
        /// <summary>
        /// Holds the neighbor data source; it is read on every CreateInformationElements call and
        /// emptied by EraseAll.
        /// </summary>
        private GsmNeighborCellList _cellList;

        /// <summary>
        /// Creating the list here means CreateInformationElements and EraseAll have a list to work
        /// with before any subclass assigns one.
        /// </summary>
        protected GsmNeighborComposer()
        {
            CellList = new GsmNeighborCellList();
        }

        /// <summary>
        /// These properties have a protected getter and a private setter, so subclasses can read
        /// the last sent element but only this class's Create methods replace it.
        /// </summary>
        protected GsmNeighborArfcn LatestGsmNeighborArfcn
        {
            get { return _latestGsmNeighborArfcn; }
            private set { _latestGsmNeighborArfcn = value; }
        }

        protected GsmNeighborBand LatestGsmNeighborBand
        {
            get { return _latestGsmNeighborBand; }
            private set { _latestGsmNeighborBand = value; }
        }

        protected GsmNeighborBsic LatestGsmNeighborBsic
        {
            get { return _latestGsmNeighborBsic; }
            private set { _latestGsmNeighborBsic = value; }
        }

        protected GsmNeighborC1 LatestGsmNeighborC1
        {
            get { return _latestGsmNeighborC1; }
            private set { _latestGsmNeighborC1 = value; }
        }

        protected GsmNeighborC2 LatestGsmNeighborC2
        {
            get { return _latestGsmNeighborC2; }
            private set { _latestGsmNeighborC2 = value; }
        }

        protected GsmNeighborC31 LatestGsmNeighborC31
        {
            get { return _latestGsmNeighborC31; }
            private set { _latestGsmNeighborC31 = value; }
        }

        protected GsmNeighborC32 LatestGsmNeighborC32
        {
            get { return _latestGsmNeighborC32; }
            private set { _latestGsmNeighborC32 = value; }
        }

        protected GsmNeighborSignalStrength LatestGsmNeighborSignalStrength
        {
            get { return _latestGsmNeighborSignalStrength; }
            private set { _latestGsmNeighborSignalStrength = value; }
        }

        /// <summary>
        /// Only attributes reported as updated by the cell list are rebuilt, so an unchanged
        /// attribute produces no element on this pass.
        /// </summary>
        protected virtual void CreateInformationElements(UtcTime utcTime)
        {
            // CellList has a protected setter, so a subclass may have set it to null; in that case
            // nothing is created or sent.
            if (CellList != null)
            {
                // The returned collection drives both the ARFCN check below and the switch loop.
                ICollection<GsmNeighborInformationElement> updatedInformationElements = CellList.GetUpdatedInformationElementsAndClear();

                // ARFCN is handled before the loop and is the only attribute with a change check.
                // The switch has no Arfcn case, so an Arfcn entry passes through the loop without
                // effect.
                if (updatedInformationElements.Contains(GsmNeighborInformationElement.Arfcn))
                {
                    ReadOnlyCollection<GsmArfcn> neighborArfcnList = CellList.NeighborArfcnList;

                    // An empty ARFCN list counts as "no neighbors" and turns the element out of
                    // context rather than sending an empty list.
                    if (neighborArfcnList.Count > 0) CreateGsmNeighborArfcnIfChanged(utcTime, neighborArfcnList);
                    else CreateGsmNeighborArfcnOutOfContext(utcTime);
                }

                // For the other seven attributes a non-empty list is sent every time it is
                // reported updated, with no comparison against the last element.
                foreach (var updatedInformationElement in updatedInformationElements)
                    switch (updatedInformationElement)
                    {
                        case GsmNeighborInformationElement.Band:
                            ReadOnlyCollection<PairedBand> neighborBandList = CellList.NeighborBandList;

                            if (neighborBandList.Count > 0) CreateGsmNeighborBand(utcTime, neighborBandList);
                            else CreateGsmNeighborBandOutOfContext(utcTime);
                            break;
                        case GsmNeighborInformationElement.Bsic:
                            ReadOnlyCollection<GsmBsic> neighborBsicList = CellList.NeighborBsicList;

                            if (neighborBsicList.Count > 0) CreateGsmNeighborBsic(utcTime, neighborBsicList);
                            else CreateGsmNeighborBsicOutOfContext(utcTime);
                            break;
                        case GsmNeighborInformationElement.C1:
                            ReadOnlyCollection<short> neighborC1List = CellList.NeighborC1List;

                            if (neighborC1List.Count > 0) CreateGsmNeighborC1(utcTime, neighborC1List);
                            else CreateGsmNeighborC1OutOfContext(utcTime);
                            break;
                        case GsmNeighborInformationElement.C2:
                            ReadOnlyCollection<short> neighborC2List = CellList.NeighborC2List;

                            if (neighborC2List.Count > 0) CreateGsmNeighborC2(utcTime, neighborC2List);
                            else CreateGsmNeighborC2OutOfContext(utcTime);
                            break;
                        case GsmNeighborInformationElement.C31:
                            ReadOnlyCollection<short> neighborC31List = CellList.NeighborC31List;

                            if (neighborC31List.Count > 0) CreateGsmNeighborC31(utcTime, neighborC31List);
                            else CreateGsmNeighborC31OutOfContext(utcTime);
                            break;
                        case GsmNeighborInformationElement.C32:
                            ReadOnlyCollection<short> neighborC32List = CellList.NeighborC32List;

                            if (neighborC32List.Count > 0) CreateGsmNeighborC32(utcTime, neighborC32List);
                            else CreateGsmNeighborC32OutOfContext(utcTime);
                            break;
                        case GsmNeighborInformationElement.SignalStrength:
                            ReadOnlyCollection<GsmSignalStrength> neighborSignalStrengthList = CellList.NeighborSignalStrengthList;

                            if (neighborSignalStrengthList.Count > 0) CreateGsmNeighborSignalStrength(utcTime, neighborSignalStrengthList);
                            else CreateGsmNeighborSignalStrengthOutOfContext(utcTime);
                            break;
                    }
            }
        }

        /// <summary>
        /// Only the cell list is cleared. The Latest fields are kept, so later out-of-context calls
        /// still see whether the last sent element was in context.
        /// </summary>
        protected virtual void EraseAll()
        {
            CellList.Clear();
        }

        /// <summary>
        /// This covers four element types: ARFCN, band, BSIC and signal strength. Each sends a
        /// valueless element only if its last element was in context; C1, C2, C31 and C32 are not
        /// touched here.
        /// </summary>
        protected virtual void CreateGsmNeighborOutOfContext(UtcTime utcTime)
        {
            CreateGsmNeighborArfcnOutOfContext(utcTime);
            CreateGsmNeighborBandOutOfContext(utcTime);
            CreateGsmNeighborBsicOutOfContext(utcTime);
            CreateGsmNeighborSignalStrengthOutOfContext(utcTime);
        }

        /// <summary>
        /// Protected so subclasses can replace the list; setting it to null makes
        /// CreateInformationElements do nothing.
        /// </summary>
        protected GsmNeighborCellList CellList
        {
            get { return _cellList; }
            set { _cellList = value; }
        }

        #region Create Information Elements
        /// <summary>
        /// The Latest property is assigned before Send, so the next change check compares against
        /// this element.
        /// </summary>
        private void CreateGsmNeighborArfcn(UtcTime utcTime, ReadOnlyCollection<GsmArfcn> value)
        {
            LatestGsmNeighborArfcn = new GsmNeighborArfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborArfcn);
        }

        /// <summary>
        /// A send happens in three cases: there is no previous element, the previous one is out of
        /// context, or ListComparer returns nonzero for the old and new ARFCN lists. If the
        /// comparison returns 0, the element is not rebuilt or sent, and the old one stays as
        /// Latest.
        /// </summary>
        private void CreateGsmNeighborArfcnIfChanged(UtcTime utcTime, ReadOnlyCollection<GsmArfcn> value)
        {
            if ((LatestGsmNeighborArfcn == null) ||
                !((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborArfcn).InContext ||
                ListComparer.CompareEnumerables<GsmArfcn>(LatestGsmNeighborArfcn.Value, value) != 0)
            {
                CreateGsmNeighborArfcn(utcTime, value);
            }
        }

        /// <summary>
        /// This does nothing when no ARFCN element has been sent yet or the last one is already out
        /// of context, so a neighbor list that has never been reported sends nothing.
        /// </summary>
        private void CreateGsmNeighborArfcnOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmNeighborArfcn != null)
            {
                if (((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborArfcn).InContext)
                {
                    // Built with only the time and provider identity, without a value list. It
                    // replaces Latest, so the next check reads this element's InContext.
                    LatestGsmNeighborArfcn = new GsmNeighborArfcn(utcTime, ProviderInstanceIdentity);
                    Send(LatestGsmNeighborArfcn);
                }
            }
        }

        /// <summary>
        /// Band, BSIC, C1, C2, C31, C32 and signal strength below follow the same pair pattern: an
        /// unconditional create-and-send, and an out-of-context variant guarded by the last
        /// element.
        /// </summary>
        private void CreateGsmNeighborBand(UtcTime utcTime, ReadOnlyCollection<PairedBand> value)
        {
            LatestGsmNeighborBand = new GsmNeighborBand(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborBand);
        }

        /// <summary>
        /// Same guard as ARFCN, written as one condition: a null Latest short-circuits before
        /// InContext is read.
        /// </summary>
        private void CreateGsmNeighborBandOutOfContext(UtcTime utcTime)
        {
            if ((LatestGsmNeighborBand != null) &&
                ((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborBand).InContext)
            {
                LatestGsmNeighborBand = new GsmNeighborBand(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmNeighborBand);
            }
        }

        private void CreateGsmNeighborBsic(UtcTime utcTime, ReadOnlyCollection<GsmBsic> value)
        {
            LatestGsmNeighborBsic = new GsmNeighborBsic(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborBsic);
        }

        private void CreateGsmNeighborBsicOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmNeighborBsic != null)
            {
                if (((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborBsic).InContext)
                {
                    LatestGsmNeighborBsic = new GsmNeighborBsic(utcTime, ProviderInstanceIdentity);
                    Send(LatestGsmNeighborBsic);
                }
            }
        }

        /// <summary>
        /// C1 values arrive as a list of short, one per neighbor, and are sent as-is.
        /// </summary>
        private void CreateGsmNeighborC1(UtcTime utcTime, ReadOnlyCollection<short> value)
        {
            LatestGsmNeighborC1 = new GsmNeighborC1(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborC1);
        }

        /// <summary>
        /// The nested ifs have the same effect as the single combined condition used for C2, C31
        /// and C32.
        /// </summary>
        private void CreateGsmNeighborC1OutOfContext(UtcTime utcTime)
        {
            if (LatestGsmNeighborC1 != null)
            {
                if (((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborC1).InContext) 
                {
                    LatestGsmNeighborC1 = new GsmNeighborC1(utcTime, ProviderInstanceIdentity);
                    Send(LatestGsmNeighborC1);
                }
            }
        }

        private void CreateGsmNeighborC2(UtcTime utcTime, ReadOnlyCollection<short> value)
        {
            LatestGsmNeighborC2 = new GsmNeighborC2(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborC2);
        }

        private void CreateGsmNeighborC2OutOfContext(UtcTime utcTime)
        {
            if ((LatestGsmNeighborC2 != null) &&
                ((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborC2).InContext)
            {
                LatestGsmNeighborC2 = new GsmNeighborC2(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmNeighborC2);
            }
        }

        private void CreateGsmNeighborC31(UtcTime utcTime, ReadOnlyCollection<short> value)
        {
            LatestGsmNeighborC31 = new GsmNeighborC31(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborC31);
        }

        private void CreateGsmNeighborC31OutOfContext(UtcTime utcTime)
        {
            if ((LatestGsmNeighborC31 != null) &&
                ((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborC31).InContext)
            {
                LatestGsmNeighborC31 = new GsmNeighborC31(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmNeighborC31);
            }
        }

        private void CreateGsmNeighborC32(UtcTime utcTime, ReadOnlyCollection<short> value)
        {
            LatestGsmNeighborC32 = new GsmNeighborC32(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborC32);
        }

        private void CreateGsmNeighborC32OutOfContext(UtcTime utcTime)
        {
            if ((LatestGsmNeighborC32 != null) &&
                ((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborC32).InContext)
            {
                LatestGsmNeighborC32 = new GsmNeighborC32(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmNeighborC32);
            }
        }

        /// <summary>
        /// The value list holds one GsmSignalStrength per neighbor; GsmNeighborSignalStrength
        /// indexes it by key when it is read.
        /// </summary>
        private void CreateGsmNeighborSignalStrength(UtcTime utcTime, ReadOnlyCollection<GsmSignalStrength> value)
        {
            LatestGsmNeighborSignalStrength = new GsmNeighborSignalStrength(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmNeighborSignalStrength);
        }

        /// <summary>
        /// Sends a valueless signal-strength element only if the last one sent was in context. This
        /// is the last of the four calls made by CreateGsmNeighborOutOfContext.
        /// </summary>
        private void CreateGsmNeighborSignalStrengthOutOfContext(UtcTime utcTime)
        {
            if ((LatestGsmNeighborSignalStrength != null) &&
                ((NORRIRA.Domain.Refinement.InformationElement)LatestGsmNeighborSignalStrength).InContext)
            {
                LatestGsmNeighborSignalStrength = new GsmNeighborSignalStrength(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmNeighborSignalStrength);
            }
        }
        #endregion
    }
}
