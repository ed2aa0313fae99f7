
/*
 * Forwards the raw bytes of each non-empty diagnostic message to the context's log writer as a
 * trace data frame, without decoding them.
 */
namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
	class QcDiagMessageHandler : LogMessageHandler
	{
		MtuLogWriter	log;

		protected override void Init()
		{
			this.log = this.Context.LogWriter;
		}

		/*
		 * [QcDiag.Message.Send]
		 *			Data(unsigned char*) arg0
		 *			Length(int) arg1
		 */
		public override void Handle(uint messageId, byte[] data, int offset, int length)
		{
			if (length > 0)
				this.log.WriteTraceLogDataFrame(data, offset, length);
		}
	}
}
