/*
 * Wraps another identification context for Layer 3 decoding. Direction and PayloadStart are read
 * and written straight through to the wrapped context, so changes made here are seen by the
 * caller's context. RelayedHierarchyManager is copied once at construction, and PayloadStop,
 * HeaderMessage and LogicalChannel are stored only on this wrapper.
 */
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    public class Layer3IdentificationContext : MessageIdentificationContext
    {
        private readonly MessageIdentificationContext originalContext;

        public Layer3IdentificationContext(MessageIdentificationContext msgIdContext,
            Message headerMessage)
        {
            this.originalContext = msgIdContext;
            // Copied by reference at construction, so replacing the manager on the wrapped context
            // later is not reflected here.
            this.RelayedHierarchyManager = originalContext.RelayedHierarchyManager;
            this.HeaderMessage = headerMessage;
        }

        public override MessageDirection Direction
        {
            get
            {
                return this.originalContext.Direction;
            }
            set
            {
                this.originalContext.Direction = value;
            }
        }

        public override int PayloadStart
        {
            get
            {
                return this.originalContext.PayloadStart;
            }
            set
            {
                this.originalContext.PayloadStart = value;
            }
        }

        public int? PayloadStop { get; set; }

        public Message HeaderMessage { get; private set; }

        public AirInterfaceLogicalChannel LogicalChannel { get; set; }
    }
}
