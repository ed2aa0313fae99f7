using System;
using System.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames;
using NORRIRA.Equipment.MIVOTO.TVP.Actions;
using NORRIRA.Business;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    [Serializable]
    public class BandChannelControlAddition : TvpAdditionBase, IBandChannelControl
    {
        private WorkItem m_workItem;

        /// <summary>
        /// Sets the phone's GSM cell selection to <strong>all</strong> or <strong>none</strong> 
        /// of the <see cref="BandChannel"/>s reported by the phone as available.
        /// </summary>
        /// <param name="type">
        /// Specifies, whether fix or idle channels should be addressed.
        /// </param>
        /// <param name="channels">
        /// The <see cref="BandChannel"/>s which should be included in the cell selection.
        /// </param>
        /// <returns>If successful, TRUE; otherwise FALSE.</returns>
        /// <remarks>
        /// <para>When setting the phone's cell selection to channel based, although the phone might have
        /// idle cells available, it is very likely, that the link to the base station will break entirely,
        /// i.e. the phone might enter the "OFF" state, which in turn requires that the user manually switches
        /// it off and back on.</para>
        /// </remarks>
        public bool LockOnChannels(
                                    BandChannelControlLockType type,
                                    BandChannelCollection channels
                            )
        {
            if (this.InvokeRequired)
            {
                Func<BandChannelControlLockType, BandChannelCollection, bool> invoker = ((IBandChannelControl)this).LockOnChannels;
                object[] parameters = { type, channels };

                base.BeginDelayedInvoke(ref m_workItem, invoker, parameters);

                return (bool)base.EndInvoke(m_workItem);
            }

            bool result = false;
            if (type == BandChannelControlLockType.FixCell)
            {
                GsmCellSelection command = new GsmCellSelection(OperationType.Set);

                // 04 2009:
                // In channel mode, idle mode always needs to be included.
                // HOWEVER! Setting idle mode with all channels in channel mode has proven to break the UE's base station connection
                // entirely. So we must specify only those channels, which are selected by the user.
                if (channels != null)
                {
                    if (channels.Count > 0)
                    {
                        command.AddAllowedArfcnIE(channels);
                    }
                    else
                    {
                        // empty list, all-default.
                        command.AddDefaultIE(DefaultSetting.AllDefault);
                    }
                }
                else
                {
                    // null, all-default.
                    command.AddDefaultIE(DefaultSetting.AllDefault);
                }

                result = this.SendCommonControlToUe(command);
            }
            else if (type == BandChannelControlLockType.Handover)
            {
                // Set handover allowed ARFCN(s)
                GsmHandover command = new GsmHandover(OperationType.Set);

                if (channels != null)
                {
                    if (channels.Count > 0)
                    {
                        command.AddAllowedArfcnIE(channels);
                    }
                    else
                    {
                        // empty list, all-default.
                        command.AddDefaultIE(DefaultSetting.AllDefault);
                    }
                }
                else
                {
                    // null, all-default.
                    command.AddDefaultIE(DefaultSetting.AllDefault);
                }

                result = this.SendCommonControlToUe(command);
            }

            if (m_workItem != null)
            {
                m_workItem.Done(result);
            }

            return result;
        }

        /// <summary>
        /// Disables GSM handovers required for changing the <see cref="BandChannel"/>.
        /// </summary>
        /// <param name="disable">
        /// TRUE to disable; FALSE to enable
        /// </param>
        /// <returns>
        /// If successful, TRUE; otherwise FALSE
        /// </returns>
        public bool SetDisableHandover(bool disable)
        {
            if (this.InvokeRequired)
            {
                Func<bool, bool> invoker = ((IBandChannelControl)this).SetDisableHandover;
                object[] parameters = { disable };

                base.BeginDelayedInvoke(ref m_workItem, invoker, parameters);
                
                return (bool)base.EndInvoke(m_workItem);
            }

            bool result = false;
            GsmHandover command = new GsmHandover(OperationType.Set);

            if (disable)
            {
                command.AddDisableHandoverIE();
            }
            else
            {
                command.AddDefaultIE(DefaultSetting.AllDefault);
            }

            result = this.SendCommonControlToUe(command);

            if (m_workItem != null)
            {
                m_workItem.Done(result);
            }

            return result;
        }

        internal BandChannelControlAddition(TVPChannel channel, Synchronizer synchronizer) : base(channel, synchronizer)
        {
        }
    }
}
