using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Designer;
using Xunit;

namespace Program.Tests
{
    // The designer and monitor views are WPF and the workflow runtime is System.Workflow, neither of which runs under
    // Mono; what runs here is the monitor's summary row, which counts the additions of one activity and keeps their logs.
    public class ServiceControlDesignerTests
    {
        [Fact]
        public void SummaryRowCountsAdditionsAndShowsTheirLog()
        {
            string shown = null;
            using (var item = new ServiceExecutionStatisticItem(text => shown = text, "UE1", "Dial"))
            {
                item.Update(new AdditionEventArgs("UE1", "Dial", "dial1", AdditionStatus.Completed));
                item.Update(new AdditionEventArgs("UE1", "Dial", "dial1", AdditionStatus.Error, "no carrier"));
                item.Update(new AdditionEventArgs("UE1", "Dial", "dial1", AdditionStatus.Completed));

                Assert.Equal(2, item.Succeeded);
                Assert.Equal(1, item.Failed);
                Assert.Contains("Error", item.FailureLog);
                Assert.DoesNotContain("Error", item.SuccessLog);

                ((System.Windows.Input.ICommand)item.ShowFailed).Execute("Failed");
                Assert.Equal(item.FailureLog, shown);
            }
        }
    }
}
