/*
 * Forwards every IIdentifiable after running an optional caller-supplied action on it; the
 * parameterless constructor leaves the action null, making the filter a plain pass-through.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction
{
    public class DummyFilter :
        Filter<IIdentifiable>
    {
        private readonly Action<IIdentifiable> additionalAction;

        public DummyFilter()
        {
        }

        public DummyFilter(Action<IIdentifiable> additionalAction)
        {
            this.additionalAction = additionalAction;
        }


        protected override void OnTransform(IIdentifiable obj)
        {
            if (additionalAction != null)
            {
                // An argument, null-reference or arithmetic exception from the action is caught by
                // Filter.Transform, which still forwards the object.
                additionalAction(obj);
            }
            Send(obj);
        }


    }
}
