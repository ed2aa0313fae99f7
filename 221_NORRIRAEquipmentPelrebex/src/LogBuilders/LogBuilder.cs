/*
 * Turns incoming port data into log frames tagged with the response header.
 */
namespace NORRIRA.Equipment.Pelrebex.LogBuilders
{
    using DataModel;
    using Port;

    internal class LogBuilder : PelrebexChannelModule
    {
        public LogBuilder()
        {
        }

        protected override void OnPortData(object sender, PortDataEventArgs arg)
        {
            // Empty reads and an unset SendFrame produce no frame.
            if (arg.Data.Count > 0 && this.SendFrame != null)
            {
                this.SendFrame(new LogFrame(LogFrame.ResponseReportHeader, arg.Data));
            }
        }
    }
}
