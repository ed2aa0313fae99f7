using System;
using NORRIRA.Domain.Equipment;
using NORRIRA.Core.Synchronization;
using vdas = NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    /// <summary>
    /// This class implements the <see cref="IGsmEdgeControl"/> interface, 
    /// and enables the user to enable/disable GSM EDGE for ANY supported unit.
    /// </summary>
    public class GsmEdgeControlAddition : TvpAdditionBase, NORRIRA.Domain.Addition.IGsmEdgeControl
    {
        WorkItem m_workItem = null;
        internal GsmEdgeControlAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        { }
        #region IGsmEdgePort Members

        public bool EnableGsmEdge(bool enable)
        {
            // make sure all comm is done in the proper thread
            if (base.InvokeRequired)
            {
                Func<bool, bool> myDelegate = ((IGsmEdgeControl)this).EnableGsmEdge;
                base.BeginDelayedInvoke(ref m_workItem, myDelegate, enable);
                return (bool)base.EndInvoke(m_workItem);
            }
            else
            {
                MIVOTO.TVP.CommonControl.GsmEdgeCapability cc = new MIVOTO.TVP.CommonControl.GsmEdgeCapability(vdas.OperationType.Set);
                cc.AddCurrentIE(enable);
                bool retVal = SendCommonControlToUe(cc);
                // Could be NULL if not called AS IGsmEdgePort, but as I.e. IGsmEdgeControl
                if (m_workItem != null)
                    m_workItem.Done(retVal);

                return retVal;
            }
        }

        public bool IsGsmEdgeSupported
        {
            get
            {
                MIVOTO.TVP.CommonControl.GsmEdgeCapability gec = GetCapsCC();
                return (gec != null ? gec.Hardware : false);
            }
        }

        public bool IsGsmEdgeEnabled
        {
            get 
            {
                MIVOTO.TVP.CommonControl.GsmEdgeCapability gec = GetCapsCC();
                return (gec != null ? gec.Current : false);
            }
        }
        #endregion

        /// <summary>
        /// Retrieves the latest current configuration and capability of the UE.
        /// </summary>
        /// <returns>TVP common control object, or null if xml reply not possible to parse</returns>
        [CLSCompliant(false)]
        protected MIVOTO.TVP.CommonControl.GsmEdgeCapability GetCapsCC()
        {
            if (base.InvokeRequired)
            {
                Func<MIVOTO.TVP.CommonControl.GsmEdgeCapability> myDelegate = GetCapsCC;
                base.BeginDelayedInvoke(ref m_workItem, myDelegate);
                return (MIVOTO.TVP.CommonControl.GsmEdgeCapability)base.EndInvoke(m_workItem);
            }
            else
            {
                MIVOTO.TVP.CommonControl.GsmEdgeCapability cc = new MIVOTO.TVP.CommonControl.GsmEdgeCapability(TvpChannel.GetCommonControlFromUE(new MIVOTO.TVP.CommonControl.GsmEdgeCapability(vdas.OperationType.Get)));
                if (cc.Result != 0)
                {
                    if (m_workItem != null)
                        m_workItem.Done(null);

                    return null;
                }
                // Could be NULL if not called AS IGsmEdgePort, but as I.e. IGsmEdgeControl
                if (m_workItem != null)
                    m_workItem.Done(cc);

                return cc;
            }
        }
    } // GsmEdgeControlAddition...
}
