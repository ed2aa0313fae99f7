using System.Windows.Workflow.ComponentModel;

namespace NORRIRA.MosCalculator.Common
{
    class NoOpHelper
    {
        public static void Run(int value)
        {
        }
    }
}
