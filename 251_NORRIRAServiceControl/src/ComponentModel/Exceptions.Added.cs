using System;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public partial class AdditionExecutionFailureException
    {
        public AdditionExecutionFailureException()
        {
        }
    }

    public partial class ServiceExecutionFailureException
    {
        public ServiceExecutionFailureException()
        {
        }
    }
}

namespace NORRIRA.ServiceControl
{
    public partial class TerminateException
    {
        public TerminateException()
        {
        }
    }
}
