using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using Data = NORRIRA.Core.Data;
    [Serializable]
    internal class ApiLogFrame : LogFrame
    {
        // The log frame of a modem API message (AirInterfaceChannel logs each one): the API report header, then the
        // message's service type and its bytes.
        internal ApiLogFrame(QmuxSdu sdu)
            : base(ApiReportHeader, BuildLogFrameData(sdu))
        {
        }

        /// <summary>
        /// Writes one service-type byte and then the SDU data, so the size is Count + 1. Service
        /// type 3 with data 11 22 gives 03 11 22.
        /// </summary>
        private static Data BuildLogFrameData(QmuxSdu sdu)
        {
            var data = new Data(sdu.Data.Count + 1);
            data.AddData((byte)sdu.ServiceType);
            data.AddData(sdu.Data);
            return data;
        }
    }
}
