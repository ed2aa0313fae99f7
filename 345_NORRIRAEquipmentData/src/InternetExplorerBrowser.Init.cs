using System.Threading;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.Data
{
    // What the browser's constructor calls and its start line passes (written from InternetExplorerBrowser, the caller).
    public partial class InternetExplorerBrowser
    {
        // The arguments the browser is started with, so that the measurement's own Internet Explorer window is told
        // from the user's and kept hidden (names from the caller; the texts are a guess).
        private const string COMMAND_LINE_ARG_FOR_HIDING = "#norrira-hidden";
        private const string COMMAND_LINE_ARG_FOR_HIDING_TAKARO = "-embedding";
        private const string COMMAND_LINE_ARG_FOR_HIDING_DM = "-private";

        // How often the window monitor looks for a download prompt to minimize (a guess).
        private const double MonitorWindowInterval = 500;

        private void Init()
        {
            oMissing = System.Type.Missing;
            cancellationToken = cancellationTokenSource.Token;
            downloadPromptMinimizedEvent = new ManualResetEvent(false);
            monitorWindowTimer = new Timer(MonitorWindowInterval);
            monitorWindowTimer.Elapsed += MonitorWindowTimerOnElapsed;
        }
    }
}
