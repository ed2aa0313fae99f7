/*
 * Sorts a raw buffer read from a modem AT port into a response frame. It searches the buffer for
 * five line-status markers taken from NorvelioSettings, always in the same order, and the first
 * one it finds decides the frame. Only when none of them appear does the base 3GPP frame factory
 * handle the buffer.
 */
using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Datang.Configuration;
using NORRIRA.Equipment.Norvelio.Settings;

namespace NORRIRA.Equipment.Datang.AT
{
    using Data = NORRIRA.Core.Data;
    public class DatangAtFrameFactory : Ue3GppFrameFactory
    {
        private const string Ring = "RING";
        private const string MtCallActive = "^DSCI: 1,1,0";
        private const string MoCallTerminated = "^DSCI: 1,0,6";
        private const string MtCallTerminated = "^DSCI: 1,1,6";
        private const string MoCallActive = "^DSCI: 1,0,2";

        /// <summary>
        /// The order of the checks matters: a buffer holding several markers is classified by the
        /// earliest check that matches, so the first marker wins and the frame is reported as Ok
        /// rather than Unsolicited.
        /// </summary>
        protected override Frame CreateResponseFrame(Data frameData)
        {
            Frame responseFrame = null;

            // The do/while(false) runs once, so that each break jumps straight to the return and
            // skips the later checks and the base fallback.
            do
            {
                // IndexOf returns -1 only when the marker's ASCII bytes appear nowhere in
                // frameData, so a marker counts wherever it sits in the buffer, not only at the
                // start.
                if (frameData.IndexOf(Encoding.ASCII.GetBytes(NorvelioSettings.DatangLineStatus_16_90_200720121430)) != -1)
                {
                    // Only this marker gives an Ok status, and it passes Count as the length,
                    // while the unsolicited branches below pass Capacity.
                    responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Ok, 
                        frameData.GetInternalData(), frameData.Count);
                    break;
                }

                if (frameData.IndexOf(Encoding.ASCII.GetBytes(NorvelioSettings.DatangLineStatus1)) != -1)
                {
                    responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Unsolicited,     
                        frameData.GetInternalData(), frameData.Capacity);
                    break;
                }

                if(frameData.IndexOf(Encoding.ASCII.GetBytes(NorvelioSettings.DatangLineStatus)) != -1)
                {
                    responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Unsolicited,
                        frameData.GetInternalData(), frameData.Capacity);
                    break;
                } 
                
                if(frameData.IndexOf(Encoding.ASCII.GetBytes(NorvelioSettings.NokiaLineStatus)) != -1)
                {
                    responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Unsolicited,
                        frameData.GetInternalData(), frameData.Capacity);
                    break;
                }

                if (frameData.IndexOf(Encoding.ASCII.GetBytes(NorvelioSettings.LWLineStatus)) != -1)
                {
                    responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Unsolicited, 
                        frameData.GetInternalData(), frameData.Capacity);

                    break;
                }

                // This is reached only when none of the five markers occur in the buffer.
                responseFrame = base.CreateResponseFrame(frameData);
            } while (false);

            return responseFrame;
        }
    }
}
