/*
 * Builds a command that answers an incoming call over one of two transports, chosen from the
 * device's status reply. The Trigger predicate is evaluated against incoming AT frames. On an Ok
 * or Success status frame it sets Body and clears whichever transport will not be used. The
 * inherited Execute then sends either the AT answer through the engine or the control string
 * through the port layer, so Trigger must match before Execute runs.
 */
using System;

namespace NORRIRA.Equipment.Norvelio.AT
{
    using AT = NORRIRA.Equipment.AT;
    using Framework = NORRIRA.Equipment.Framework;

    /// <summary>
    /// ATA/AT^VP=2 command to answer a incoming call.
    /// </summary>
    public class AnswerCommand : Command
    {
        /// <summary>
        /// Sent through the AT engine, where Command.Execute wraps it in a CommandFrame.
        /// </summary>
        private const string AtAnswerString = "A";
        /// <summary>
        /// Used on the port-layer path.
        /// </summary>
        private const string ControlAnswerString = "AT^VP=2" + "\0";
        private TimeSpan timeout;

        public AnswerCommand(AT.Engine engine, Framework.IPortLayer controlPortLayer)
            : base(engine, controlPortLayer)
        {
        }

        public TimeSpan Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        /// <summary>
        /// Gets a System.Predicate to determine when to stop waiting for an
        /// answer response.
        /// </summary>
        public Predicate<AT.Frame> Trigger
        {
            get 
            { 
                // Each get returns a new delegate that captures this command, so a matching frame
                // changes the command's own state.
                return delegate(AT.Frame frame)
                 {
                     // Frames that are not StatusResponseFrame, or that carry another status,
                     // return false and leave the command unchanged.
                     bool result = false;
                     AT.StatusResponseFrame answerFrame = frame as AT.StatusResponseFrame;
                     if (answerFrame != null &&
                         (answerFrame.Status == AT.StatusResponseFrame.ATStatus.Ok || 
                          answerFrame.Status == AT.StatusResponseFrame.ATStatus.Success)
                     )
                     {
                         result = true;
                         // A status body containing "P.S. Data" selects the port path. Nulling
                         // AtEngine matters because Execute tests the engine first.
                         if (answerFrame.Body.Contains("P.S. Data"))
                         {
                             this.Body = ControlAnswerString;
                             this.AtEngine = null;
                         }
                         else
                         {
                             // Otherwise the AT path is taken, and clearing ControlPortLayer
                             // leaves the engine as the only target.
                             this.Body = AtAnswerString;
                             this.ControlPortLayer = null;
                         }
                     }
                     return result; 
                 }
                ;
            }
        }

    }
}
