/*
 * Reads and sets the UE's WCDMA HSPA capability and HSDPA/HSUPA categories by exchanging
 * WcdmaRrcRadioCapability common control messages over the TVP channel. Reads go through
 * GetCapsCC, which re-invokes itself via BeginDelayedInvoke when InvokeRequired and stores every
 * fetched object in m_rrcRadioCapability. The category getters read that stored object first and
 * only query the UE when nothing has been fetched yet. SetHspaControlMode builds a Set message and
 * sends it without touching the stored object.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    [Serializable]
    public class WcdmaRrcRadioCapabilitiesAddition : TvpAdditionBase, IWcdmaRrcRadioCapability
    {
        // Written: made for the TVP channel, as the other TVP additions are.
        internal WcdmaRrcRadioCapabilitiesAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
        }

        #region IWcdmaRrcRadioCapability Members

        public HspaCapabilityType HardwareHspaCapability
        {
            get
            {
                // R99 is the fallback both when the query fails and when the reported value
                // matches none of the cases.
                HspaCapabilityType hsdpaType = HspaCapabilityType.R99;
                var caps = GetCapsCC();
                if (null != caps)
                {
                    switch(caps.HardwareHspaCapability)
                    {
                        case WcdmaHspaCapability.R99Only:
                            hsdpaType = HspaCapabilityType.R99;
                            break;
                        case WcdmaHspaCapability.Hsdpa:
                            hsdpaType = HspaCapabilityType.Hsdpa;
                            break;
                        case WcdmaHspaCapability.HsdpaHsupa:
                            hsdpaType = HspaCapabilityType.HsdpaHsupa;
                            break;
                    }
                }
                return hsdpaType;
            }
        }

        public byte HardwareHsdpaCategory
        {
            get
            {
                // Once any read has run GetCapsCC, the stored object is reused and the UE is not
                // queried again.
                if (null != m_rrcRadioCapability)
                {
                    return m_rrcRadioCapability.HardwareHsdpaCategory;
                }
                var caps = GetCapsCC();
                if (null != caps)
                {
                    return caps.HardwareHsdpaCategory;
                }
                
                // Zero when no object is stored and the query fails.
                return 0;
            }
        }

        public byte HardwareHsupaCategory
        {
            get
            {
                if (null != m_rrcRadioCapability)
                {
                    return m_rrcRadioCapability.HardwareHsupaCategory;
                }
                
                var caps = GetCapsCC();
                if (null != caps)
                {
                    return caps.HardwareHsupaCategory;
                }

                return 0;
            }
        }

        /// <summary>
        /// Categories are cast to byte, so out-of-range values wrap: for example, 300 becomes 44.
        /// hsupaCat is ignored unless capability is HsdpaHsupa, and unknown capabilities fall back
        /// to R99.
        /// </summary>
        public bool SetHspaControlMode(HspaCapabilityType capability, int hsdpaCat, int hsupaCat)
        {
            var setCC = new WcdmaRrcRadioCapability(OperationType.Set);
            switch (capability)
            {
                case HspaCapabilityType.R99:
                    setCC.AddR99IE();
                    break;
                case HspaCapabilityType.Hsdpa:
                    setCC.AddHsdpaIE((byte)hsdpaCat);
                    break;
                case HspaCapabilityType.HsdpaHsupa:
                    setCC.AddHsupaIE((byte)hsdpaCat, (byte)hsupaCat);
                    break;
                default:
                    setCC.AddR99IE();
                    break;
            }

            return this.SendCommonControlToUe(setCC);
        }

        #endregion

        #region Private members

        [CLSCompliant(false)]
        protected WcdmaRrcRadioCapability GetCapsCC()
        {
            // Off the required thread, the call is queued through m_workItem and the caller blocks
            // in EndInvoke until the re-invoked call reports its result with Done.
            if (this.InvokeRequired)
            {
                Delegate methodInvoker = new Func<WcdmaRrcRadioCapability>(this.GetCapsCC);
                this.BeginDelayedInvoke(ref m_workItem, methodInvoker, new object[0]);
                return (WcdmaRrcRadioCapability)EndInvoke(m_workItem);
            }

            m_rrcRadioCapability = new WcdmaRrcRadioCapability(TvpChannel.GetCommonControlFromUE(
                new WcdmaRrcRadioCapability(OperationType.Get)));
            
            // On a non-Success reply, Done(null) releases a caller waiting in EndInvoke and null
            // is returned, though the reply stays stored in m_rrcRadioCapability.
            if (m_rrcRadioCapability == null || m_rrcRadioCapability.Result != CommonControlResult.Success)
            {
                if (m_workItem != null)
                    m_workItem.Done(null);
                return null; 
            }
            if (m_workItem != null)
                m_workItem.Done(m_rrcRadioCapability);
            return m_rrcRadioCapability;
        }
        #endregion

        #region AdditionBase members

        protected override void OnDispose(bool disposing)
        {
        }
        #endregion

        /// <summary>
        /// Work item of the current delayed GetCapsCC call; the re-invoked call completes it with
        /// Done.
        /// </summary>
        private WorkItem m_workItem;
        private WcdmaRrcRadioCapability m_rrcRadioCapability = null;
    }
}
