/*
 * Answers whether the device is registered on a network by running AT queries through the
 * supervisor's Qualcomm handler and returning the status as an int. Each query is asynchronous, so
 * a ManualResetEvent turns the callback into a blocking wait bounded by CommandTimeout. The first
 * query is the normal registration query. Only when it yields neither home nor roaming is the EPS
 * registration query tried, and its status replaces the first one.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.AT;

    using System;
    using System.Threading;

    using NORRIRA.Core.Synchronization;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement.Event;

    using NORRIRA.ServiceModel;

    public class QueryNetworkRegistrationAddition : QualcommChannelModule, NORRIRA.Domain.Addition.IQueryNetworkRegistration, NORRIRA.Domain.ServiceModel.IAddition
    {
        public QueryNetworkRegistrationAddition()
        {
            // Five seconds is the default, used both as the supervisor timeout and as the wait for
            // each callback.
            CommandTimeout = TimeSpan.FromSeconds(5);
        }

        public TimeSpan CommandTimeout { get; set; }

        public DataModel.Name Name
        {
            get { return new DataModel.Name("Query Network Registration"); }
        }

        /// <summary>
        /// Query if the device is registered to the network.
        /// </summary>        
        /// <returns>HOmeNetwork if registered and RegistrationStatus.Roaming to indicate roming</returns>
        public int QueryNetworkRegistration()
        {            
            // Stays Unknown when no callback arrives within the timeout.
            var result = RegistrationStatus.Unknown;
            AtSupervisor.UseAtHandler(
            CommandTimeout,
                (QualcommAtHandler atHandler) =>
                {
                    using (var done = new ManualResetEvent(false))
                    {
                        atHandler.QueryNetworkRegistration(status =>
                        {
                            result = status;
                            done.Set();
                        });
                        // The result of WaitOne is ignored, so a timeout leaves result at its
                        // previous value instead of raising an error.
                        done.WaitOne(CommandTimeout);
                    }
                });

            // Any status other than HomeNetwork or Roaming, including Unknown after a timeout,
            // triggers the EPS query.
            if (result != RegistrationStatus.HomeNetwork && result != RegistrationStatus.Roaming)
            {
                this.AtSupervisor.UseAtHandler(
                CommandTimeout,
                (QualcommAtHandler atHandler) =>
                {
                    using (var done = new ManualResetEvent(false))
                    {
                        atHandler.QueryEpsRegistration(status =>
                            {
                                result = status;
                                done.Set();
                            });
                        done.WaitOne(CommandTimeout);
                    }
                });
            }

            // The returned number is the RegistrationStatus value itself, cast to int.
            return (int)result;
        }
    }
}
