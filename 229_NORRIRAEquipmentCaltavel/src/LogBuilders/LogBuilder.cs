/*
 * Turns each processed frame from the serial port into a LogFrame and passes it to SendFrame. A
 * frame is handled only when it holds more than four bytes and a SendFrame handler is attached,
 * and byte 3 then picks the report header.
 */
using System;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Caltavel.Port;
using NORRIRA.Equipment.Caltavel.Utilities;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.Caltavel.LogBuilders
{
    class LogBuilder : CaltavelChannelModule<ServiceSettings>
    {
        public LogBuilder(EquipmentChannel channel): base(channel)
        {
        }
        /// <summary>
        /// when port module processed the data, the result comes here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        protected override void OnPortData(object sender, PortDataEventArgs arg) //from serialport
        {
            // Count must exceed 4 so that index 3 below exists; a 4-byte frame, for example, is
            // dropped without any logging.
            if (arg.Data.Count > 4 && SendFrame != null)
            {
                // Byte 0 is expected to be 0x7e, the same lead byte the outgoing request messages
                // start with, and a mismatch is written to the port log and the trace.
                if (arg.Data[0] != 0x7e)
                {
                    CaltavelPortLogger.WriteToFile(@"Data received from port is wrong formatted");
                    Tracer.Write(TraceCategory.UserManagement, 
                                    TraceEventType.Information, 
                                    "FrameType not supported yet, data={0}", 
                                    Utility.ByteArrayToHexString(arg.Data.GetInternalData(), arg.Data.Count));
                }

                byte frameType = arg.Data[3];
                // Frame types 0x00 and 0x01 both get RequestReportHeader, while every other value,
                // for example 0x05, gets ResponseReportHeader.
                switch (frameType)
                {
                    case 0x00: //Relayed Frame
                        SendFrame(new LogFrame(LogFrame.RequestReportHeader, arg.Data)); //send Log Frame
                        break;
                    case 0x01: //single frame
                        SendFrame(new LogFrame(LogFrame.RequestReportHeader, arg.Data)); //send Log Frame
                        break;
                    default: //other
                        SendFrame(new LogFrame(LogFrame.ResponseReportHeader, arg.Data)); //send Log Frame
                        break;
                }
            }
        }
    }
}
