/*
 * Chains a reducer's filters, and any following reducer, into one push pipeline of Action<T>
 * delegates. Activate wires the chain backward from the final handler: the next reducer is
 * activated first and its Transform becomes this reducer's tail, OnActivate lets the subclass add
 * filters through the container, and each filter is then linked so objects flow in the order they
 * were added. Transform hands an object to the head of that chain. Deactivate swaps in a no-op
 * head, disposes and clears the filters, and repeats down the reducer chain. Construction fails
 * unless the concrete class carries at least one ProducerIdentityAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain;
using NORRIRA.Domain.DataReduction;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    public abstract partial class DataReduction<T> :
        IDisposableImpl,
        IDataReduction<T>
        where T : class
    {
        private Identity modelIdentity;
        private IEnumerable<ProducerIdentity> producerIdentities;
        /// <summary>
        /// Reducer whose Transform receives this reducer's output once Activate has run; null ends
        /// the chain.
        /// </summary>
        private DataReduction<T> nextReducer;
        /// <summary>
        /// Head of the activated chain; it stays null until Activate runs, so Transform must not be
        /// called before Activate.
        /// </summary>
        private Action<T> responseHandler;
        /// <summary>
        /// After Activate this list holds the filters in reverse order of addition, because
        /// Activate reverses it in place.
        /// </summary>
        protected readonly List<Filter<T>> filters;
        private readonly IUnityContainer container;

        public Identity ModelIdentity
        {
            get
            {
                return modelIdentity;
            }
            internal set
            {
                modelIdentity = value;
            }
        }


        public void Activate(Action<T> responseHandler)
        {

            // The next reducer is wired first so that its Transform is ready to serve as this
            // reducer's downstream target.
            if (NextReducer != null)
            {
                NextReducer.Activate(responseHandler);
                responseHandler = NextReducer.Transform;
            }

            // Filters must be added here, before the list is reversed and linked; a filter added
            // after Activate sits in the list but is not in the chain.
            OnActivate();

            // Reversing lets the loop wire from the tail. With filters added A then B, B gets the
            // downstream handler, A gets B.Transform and the head becomes A.Transform, so objects
            // pass A, then B.
            filters.Reverse();

            foreach (var filter in filters)
            {
                filter.ResponseHandler = responseHandler;
                responseHandler = filter.Transform;
            }

            ResponseHandler = responseHandler;
        }

        protected abstract void OnActivate();

        protected virtual void OnActivate(int a)
        {
        }

        public void Deactivate()
        {
            // A no-op head makes Transform drop objects after deactivation instead of reaching
            // disposed filters.
            ResponseHandler = DefaultHandler;

            filters.ForEach(filter => filter.Dispose());
            filters.Clear();

            if (NextReducer != null)
            {
                NextReducer.Deactivate();
            }
        }


        public IEnumerable<ProducerIdentity> ProducerIdentities
        {
            get
            {
                return producerIdentities;
            }
            protected set
            {
                producerIdentities = value;
            }
        }

        public void Transform(T obj)
        {
                ResponseHandler(obj);
        }


        internal DataReduction<T> NextReducer
        {
            get
            {
                return nextReducer;
            }
            set
            {
                nextReducer = value;
            }
        }


        protected DataReduction(IUnityContainer container)
        {
            filters = new List<Filter<T>>();
            this.container = container;
            // Runs inside the base constructor, so the check uses the concrete subclass type and
            // throws before the subclass constructor body executes.
            EnsureAttributes();
        }

        /// <summary>
        /// Disposes only the filters still held; Deactivate has already disposed and cleared any
        /// earlier ones.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            foreach (var filter in filters)
            {
                filter.Dispose();
            }
        }

        private void EnsureAttributes()
        {
            // The query is deferred, so each enumeration of ProducerIdentities re-reads the type's
            // attributes, inherited ones included.
            ProducerIdentities = GetType().GetCustomAttributes(true).Cast<Attribute>()
                .Where(attr => attr is ProducerIdentityAttribute)
                .Select(attr => ((ProducerIdentityAttribute) attr).ProducerIdentity);

            if (!(ProducerIdentities.Any()))
            {
                throw new InvalidOperationException("Attribute missing: " + typeof (ProducerIdentityAttribute).Name);
            }
        }

        private Action<T> ResponseHandler
        {
            get
            {
                return responseHandler;
            }
            set
            {
                responseHandler = value;
            }
        }

        private static Action<T> DefaultHandler
        {
            get
            {
                return _ =>
                {
                };
            }
        }

        /// <summary>
        /// Resolving through the container lets the filter's constructor dependencies be injected;
        /// the filter is only stored here and gets linked during Activate.
        /// </summary>
        protected TFilter AddFilter<TFilter>() where TFilter : Filter<T>
        {
            var filter = container.Resolve<TFilter>();
            Add(filter);
            return filter;
        }

        /// <summary>
        /// Adds a filter whose construction takes the given values (e.g. another filter of this provider) in place of
        /// those the container would resolve.
        /// </summary>
        protected TFilter AddFilter<TFilter>(params ResolverOverride[] overrides) where TFilter : Filter<T>
        {
            var filter = container.Resolve<TFilter>(overrides);
            Add(filter);
            return filter;
        }

        private void Add(Filter<T> filter)
        {
            filters.Add(filter);
        }
    }

    /// <summary>
    /// Fixes the element type to IIdentifiable for post-reduction stages.
    /// </summary>
    public abstract class PostReductionProvider :
        DataReduction<IIdentifiable>,
        IPostReductionProvider
    {
        protected PostReductionProvider(IUnityContainer container)
            : base(container)
        {
        }
    }
}
