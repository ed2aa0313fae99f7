namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    /// <summary> The catch all message handler that simply does nothing, for all unknown messages </summary> 
    class NullMessageHandler : LogMessageHandler
    {
        /// <summary> just does nothing </summary> 
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {
        }
    }
}
