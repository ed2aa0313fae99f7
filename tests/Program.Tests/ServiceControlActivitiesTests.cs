using NORRIRA.ServiceControl.Activities;
using Xunit;

namespace Program.Tests
{
    // The activities run on System.Workflow, which has no implementation under Mono; what runs here is the rule the
    // synchronized call sequence's answer steps rest on: a service provider that fails to answer more than twice is
    // given up on, until its count is reset.
    public class ServiceControlActivitiesTests
    {
        [Fact]
        public void AnswerSideIsGivenUpAfterMoreThanTwoFailuresPerProvider()
        {
            const string provider = "UE-answer-test";
            SynchronizedCallSequenceAnswerHelper.ResetAnswerFailed(provider);
            try
            {
                SynchronizedCallSequenceAnswerHelper.AddAnswerFailed(provider);
                SynchronizedCallSequenceAnswerHelper.AddAnswerFailed(provider);
                Assert.False(SynchronizedCallSequenceAnswerHelper.MaxFailedAnswersExceeded(provider));

                SynchronizedCallSequenceAnswerHelper.AddAnswerFailed(provider);
                Assert.True(SynchronizedCallSequenceAnswerHelper.MaxFailedAnswersExceeded(provider));
                Assert.False(SynchronizedCallSequenceAnswerHelper.MaxFailedAnswersExceeded("UE-other"));

                SynchronizedCallSequenceAnswerHelper.ResetAnswerFailed(provider);
                Assert.False(SynchronizedCallSequenceAnswerHelper.MaxFailedAnswersExceeded(provider));
            }
            finally
            {
                SynchronizedCallSequenceAnswerHelper.ResetAnswerFailed(provider);
            }
        }
    }
}
