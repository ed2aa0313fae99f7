/*
 * Converts a native GPS record, read through a raw pointer, into a PctelApiGpsDataFrame. Create
 * always sets the device id and copies the remaining fields only when the pointer is non-null,
 * narrowing several of them along the way. CreateUtcTime gathers the date and time parts for the
 * frame's timestamp.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;

using FRAMES = NORRIRA.Equipment.Frames.PCTEL;
using PctelApiObjectFrame = NORRIRA.Equipment.Frames.LANSARO.LansaroApiObjectFrame;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    public partial class GpsData: IDisposable
    {
        public GpsData()
        {
        }

        public static unsafe PctelApiObjectFrame Create(EApiStatusCode status, Int32 deviceId, SGpsData* pData)
        {
            FRAMES.PctelApiGpsDataFrame frame = new FRAMES.PctelApiGpsDataFrame();
            frame.DeviceId = deviceId;

            // With a null pointer the frame carries only DeviceId and keeps default values
            // elsewhere.
            if (pData != null)
            {
                frame.ReportMode = (FRAMES.Enums.GpsReportMode)(pData->ReportMode);

                frame.Longitude = pData->Longitude;
                frame.Latitude = pData->Latitude;
                frame.Velocity = pData->Velocity;
                frame.Heading = pData->Heading;
                // Keeps only the low 16 bits after an unchecked cast to UInt32, so 70000 becomes
                // 70000 - 65536 = 4464.
                frame.Altitude = (UInt16)(((UInt32)(pData->Altitude)) & 0xFFFF);
                frame.GpsStatus = (NORRIRA.Common.LANSARO.Gps.StatusCodes)(pData->GpsStatus);
                frame.GpsMode = (NORRIRA.Common.LANSARO.Gps.Mode)(pData->GpsMode);
                frame.NumberOfSatellites = (Byte)(pData->NumberOfSatellites);
                frame.Timestamp = CreateUtcTime(pData);
                frame.GpsSeconds = (UInt32)(pData->GpsSeconds);

                frame.SchedulerEntries = GpsData.CreateSchedulerEntries(pData);
            }

            return frame;
        }

        static unsafe UtcTime CreateUtcTime(SGpsData* pData)
        {
            // Each part is narrowed before the call: Year keeps 16 bits and the other five keep 8.
            return (FRAMES.PctelApiGpsDataFrame.CreateUtcTime((UInt16)(pData->Time.Year), (Byte)(pData->Time.Month),
                (Byte)(pData->Time.Day), (Byte)(pData->Time.Hour), (Byte)(pData->Time.Minute), (Byte)(pData->Time.Second)));
        }

        #region Destructors

        protected virtual void Dispose(Boolean disposing)
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
