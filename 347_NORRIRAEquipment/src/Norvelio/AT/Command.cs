/*
 * Holds a command body and sends it through one of two optional transports. Execute prefers the AT
 * engine: if one is set, the body goes out as an AT CommandFrame. Only when the engine is null and
 * a port layer is set is the body written as a string with a trailing NUL character. If both are
 * null, Execute does nothing. Subclasses pick the transport by setting the protected AtEngine and
 * ControlPortLayer properties before Execute runs.
 */
using System.Text;

namespace NORRIRA.Equipment.Norvelio.AT
{
    using AT = NORRIRA.Equipment.AT;
    using Framework = NORRIRA.Equipment.Framework;

    /// <summary>
    /// Represents a base AT command.
    /// </summary>
    public class Command
    {
        private AT.Engine atEngine;
        private string body;
        private Framework.IPortLayer commandPortLayer;

        /// <summary>
        /// The single-argument form leaves the port layer null, so Execute can only use the engine.
        /// </summary>
        public Command(AT.Engine engine)
            : this(engine, null)
        {
        }

        public Command(AT.Engine engine, Framework.IPortLayer controlPortLayer)
        {
            this.AtEngine        = engine;
            this.ControlPortLayer = controlPortLayer;
        }

        /// <summary>
        /// Body of the command.
        /// </summary>
        public string Body
        {
            get { return this.body; }
            set { this.body = value; }
        }

        /// <summary>
        /// Execute the AT command.
        /// </summary>
        public void Execute()
        {
            // The engine is checked first, so when both transports are set the port layer is never
            // written.
            if (AtEngine != null)
            {
                // Send AT command
                AT.CommandFrame frame = new AT.CommandFrame(Body);
                AtEngine.WriteMessage(frame);
            }
            else if (ControlPortLayer != null)
            {
                // Port-based Device
                StringBuilder sb = new StringBuilder();
                sb.Append(Body);
                // Every port write gets a NUL (0x00) terminator appended after the body.
                sb.Append((char)0x00);
                ControlPortLayer.Write(sb.ToString());
            }
        }

        protected AT.Engine AtEngine
        {
            get { return this.atEngine; }
            set { this.atEngine = value; }
        }

        protected Framework.IPortLayer ControlPortLayer
        {
            get { return this.commandPortLayer; }
            set { this.commandPortLayer = value; }
        }
    }
}
