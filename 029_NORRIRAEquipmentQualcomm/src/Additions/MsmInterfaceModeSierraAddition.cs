/*
 * Reads and switches a Sierra modem's PID over AT commands, treating the QMI PID as "enabled" and
 * the direct-IP PID as "disabled". The IsEnabled getter and SwitchMode both borrow a
 * SierraAtHandler from AtSupervisor with a three-second timeout. Each one reports false when its
 * callback gets a null handler.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.AT;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    class MsmInterfaceModeSierraAddition : QualcommChannelModule, IMsmInterfaceModeControl
    {
        private readonly string qmiPid;
        private readonly string directIpPid;

        internal MsmInterfaceModeSierraAddition(string qmiPid, string directIpPid)
        {
            this.qmiPid = Enforce.ArgumentNotNull(qmiPid, "qmiPid");
            this.directIpPid = Enforce.ArgumentNotNull(directIpPid, "directIpPid");
        }

        #region IBoolControl Members

        public bool IsEnabled
        {
            get
            {
                // Stays empty when no handler is supplied, so the getter reads false. Any PID
                // other than qmiPid, including directIpPid, also reads false.
                var currentPid = string.Empty;

                AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), (atHandler) =>
                {
                    if (null != atHandler)
                        currentPid = atHandler.GetCurrentPid();
                });

                return currentPid == qmiPid;
            }
        }

        public bool SwitchMode(bool enable = true)
        {
            var result = false;

            AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                // enable=true writes qmiPid and enable=false writes directIpPid; the result is
                // whatever SetPid reports.
                if (null != atHandler)
                    result = atHandler.SetPid(enable ? qmiPid : directIpPid);
            });

            return result;
        }

        #endregion

        #region IAddition Members

        public NORRIRA.DataModel.Name Name
        {
            get
            {
                return new NORRIRA.DataModel.Name("MSM Interface Setting (Sierra)");
            }
        }

        #endregion
    }
}
