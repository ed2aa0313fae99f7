using System;
using NORRIRA.Instrumentation.Components;
using NORRIRA.Instrumentation.Route;
using NORRIRA.Instrumentation.ServiceModel;
using Xunit;

namespace Program.Tests
{
    public class InstrumentationTests
    {
        [Fact]
        public void ProvidersTakeTheirCallersEventsWithoutDisturbingThem()
        {
            Exception error = Record.Exception(() =>
            {
                // As PositionProvider (159) uses it.
                using (var position = new PositionInstrumentationProvider())
                {
                    position.InstanceDescription = "Position (GPS #1)";
                    position.FireValidPositionEvent();
                    position.FireInvalidPositionEvent();
                    position.FireResetPositionEvent();
                }

                // As WriterManager (054) and ServiceModel (319) use them.
                var route = new RouteInstrumentationProvider { InstanceDescription = "Route writer 1" };
                route.FireWriteDataEvent(512);

                var label = new LabelInstrumentationProvider { InstanceDescription = "Label 1" };
                label.FireActivatedEvent();
                label.FireMessageWrittenEvent();
                label.FireDeactivatedEvent();

                var service = new ServiceInstrumentationProvider { InstanceDescription = "Service 1" };
                service.FireStartFailedEvent(false);
                service.FireServiceStoppedEvent(true);
            });

            Assert.Null(error);
        }
    }
}
