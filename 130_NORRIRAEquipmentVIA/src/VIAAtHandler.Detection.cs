using System;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.Port;

namespace NORRIRA.Equipment.VIA.AT
{
    // The half of the VIA AT handler that stood nowhere, written from its callers: the constructor the AT supervisor
    // creates handlers with, and the commands the detector sends through its own port layer.
    public partial class VIAAtHandler
    {
        private readonly bool onPort;

        public VIAAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
            onPort = true;
        }

        /// <summary>
        /// A handler on no port (the detector's): it gives the commands, which the detector sends itself.
        /// </summary>
        public VIAAtHandler()
            : base(new VIAUsbPortLayer(-1))
        {
        }

        /// <summary>The query of the phone's scan capability (2: it can scan; a guess at the command).</summary>
        public string GetMScan()
        {
            return "AT+MSCAN?";
        }

        /// <summary>The query of the phone's serial number (IMEI).</summary>
        public string GetImei()
        {
            return "AT+CGSN";
        }

        /// <summary>The query of the subscriber identity (IMSI).</summary>
        public string GetImsi()
        {
            return "AT+CIMI";
        }

        /// <summary>The query of the subscriber's own number.</summary>
        public string GetPhoneNumber()
        {
            return "AT+CNUM";
        }

        /// <summary>
        /// Reads the phone's model (AT+CGMM) and posts it to <paramref name="modelPort"/>, then calls
        /// <paramref name="done"/>; a handler on no port, or a phone that gives none, calls <paramref name="error"/>.
        /// </summary>
        public void GetManufaturersModel(Action<bool> error, Action<bool> done, Port<string> modelPort)
        {
            if (!onPort)
            {
                error(false);
                return;
            }
            QueryModelIdentification(model =>
            {
                if (string.IsNullOrEmpty(model))
                {
                    error(false);
                    return;
                }
                modelPort.Post(model);
                done(true);
            });
        }

        /// <summary>
        /// The query of the phone's revision (AT+CGMR). It takes the model waiting on <paramref name="modelPort"/>: a
        /// model is known (<paramref name="done"/>) or not (<paramref name="error"/>).
        /// </summary>
        public string GetalvoZoModelRevision(Action<bool> error, Action<bool> done, Port<string> modelPort)
        {
            string model = modelPort.Test() as string;
            if (string.IsNullOrEmpty(model))
            {
                error(false);
            }
            else
            {
                done(true);
            }
            return "AT+CGMR";
        }
    }
}
