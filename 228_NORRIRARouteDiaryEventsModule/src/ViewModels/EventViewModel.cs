/*
 * Hands the injected IRouteDiaryManager to the view as a property; without change notifications,
 * assigning a new manager later leaves existing bindings unchanged.
 */
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Core;

namespace NORRIRA.RouteDiary.EventsModule.ViewModels
{
    public class EventViewModel
    {
        public EventViewModel(IRouteDiaryManager routeDiaryManager)
        {
            RouteDiaryManager = routeDiaryManager;
        }

        private IRouteDiaryManager routeDiaryManager;
        public IRouteDiaryManager RouteDiaryManager
        {
            get { return routeDiaryManager; }
            set { routeDiaryManager = value; }
        }
    }
}
