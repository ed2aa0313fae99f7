namespace NORRIRA.Refinement
{
	using System;
	using System.Collections.Generic;
	using Core;
	using Domain.Refinement;
	using DataModel;
	using IdentityRepository;
	using Domain.DataReduction;
	using Microsoft.Practices.Unity;

	/// <summary>
	/// Base class for IE and MI providers.
	/// </summary>
	public abstract partial class Provider : IDisposableImpl, IObservable<ComposerGroupContainer>
	{
		#region Member Fields

		private bool activated;

		/// <summary>
		/// The transformation filter provider.
		/// </summary>
		private ITransformationProvider transformationProvider;

		/// <summary>
		/// The post filter reduction provider.
		/// </summary>
		private IPostReductionProvider dataReductionProvider;

		/// <summary>
		/// The composer group aggregator.
		/// </summary>
		private IComposerGroupAggregator refinement;
		#endregion

		#region Readonly Member Fields

		private readonly Identity modelIdentity;

		#endregion

		#region Iterator Member Fields

		/// <summary>
		/// Provides a pipeline for post reduction task execution.
		/// </summary>
		private IDataReductionIterator<IIdentifiable> dataReductionIterator;

		/// <summary>
		/// Provides a pipeline for transformation task execution.
		/// </summary>
		private IDataReductionIterator<IIdentifiable> tranformationIterator;

		/// <summary>
		/// Holds the post reduction data reduction coroutine.
		/// </summary>
		private Action<IIdentifiable> dataReductionHandler;

		/// <summary>
		/// Holds the transformation data reduction coroutine.
		/// </summary>
		private Action<IIdentifiable> transformationHandler;

		private readonly List<IObserver<ComposerGroupContainer>> observers;
		#endregion

		protected abstract IDataReductionIterator<IIdentifiable> OnCreateTransformationIterator();

		public IDisposable Subscribe(IObserver<ComposerGroupContainer> observer)
		{
			observers.Add(observer);
			return new SubscriptionToken<IObserver<ComposerGroupContainer>>(RemoveObserver, observer);
		}

		private void RemoveObserver(IObserver<ComposerGroupContainer> observer)
		{
			observers.Remove(observer);
		}

		internal void Activate()
		{
			IDataReductionIterator<IIdentifiable> transformIterator = this.OnCreateTransformationIterator();
			ReactiveDataReductionIterator<IIdentifiable> reductionIterator = new ReactiveDataReductionIterator<IIdentifiable>(false);
			try
			{
				dataReductionIterator = reductionIterator;
				dataReductionIterator.Activate(dataReductionProvider, this.OnReduced);
				tranformationIterator = transformIterator;
				tranformationIterator.Activate(transformationProvider, this.OnTransformed);

				// activate the composers
				refinement.Activate(Identity, container => OnRefinement(container));

				// mark that we are activated
				activated = true;
				SetupHandlers(activated);

				// ownership has been transferred to this instance
				transformIterator = null;
				reductionIterator = null;
			}
			finally
			{
				IDisposable disposableIterator = transformIterator as IDisposable;
				if (disposableIterator != null)
				{
					disposableIterator.Dispose();
				}
				if (reductionIterator != null)
				{
					reductionIterator.Dispose();
				}
			}
		}

		/// <summary>
		/// Provides the unique identity that identifies the IE or MI provider.
		/// </summary>
		internal ProviderCompoundIdentity Identity
		{
			get;
			private set;
		}

		/// <summary>
		/// Provides the publisher identity of the supplier or if the derieved class is a composer,
		/// provides the identity of the composer.
		/// </summary>
		internal Identity SupplierIdentity
		{
			get;
			private set;
		}

		private List<ProducerIdentity> ProducerIdentities
		{ 
			get;
			set;
		}

		protected Provider(Identity supplierIdentity,
						   ProviderCompoundIdentity identity,
						   Identity modelIdentity,
						   IEnumerable<ProducerIdentity> producerIdentities,
						   IUnityContainer container)
		{
			observers = new List<IObserver<ComposerGroupContainer>>();
			SupplierIdentity = supplierIdentity;
			Identity = identity;
			this.modelIdentity = modelIdentity;
			ProducerIdentities = new List<ProducerIdentity>(producerIdentities)
			{
				ProducerIdentity.DataReduction,
				ProducerIdentity.InformationElement		// add the IE pprovider as a valid io port
			};
			Setup(container);
		}

		/// <summary>
		/// Invoked from the base <see cref="IDisposable.Dispose()"/>  method to release resources.
		/// </summary>
		/// <param name="disposing">Flag indicating to release managed resources.</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				this.ProducerIdentities = null;

				if (activated)
				{
					this.SetupHandlers(false);	// deactivate the coroutine actions

					IDisposable disposableIterator = dataReductionIterator as IDisposable;
					if (disposableIterator != null)
					{
						disposableIterator.Dispose();
					}
					disposableIterator = tranformationIterator as IDisposable;
					if (disposableIterator != null)
					{
						disposableIterator.Dispose();
					}

					((IDataReduction<IIdentifiable>)transformationProvider).Deactivate();
					((IDataReduction<IIdentifiable>)dataReductionProvider).Deactivate();
					refinement.Deactivate();
				}

				IObserver<ComposerGroupContainer>[] observersArray = observers.ToArray();
				for (var i = 0; i < observersArray.Length; ++i)
				{
					observersArray[i].OnCompleted();
				}

				// release managed resources
				dataReductionProvider = null;
				dataReductionIterator = null;
				transformationProvider = null;
				tranformationIterator = null;
				refinement = null;
			}
		}

		/// <summary>
		/// Invoked from reduced information elements to push data into
		/// the cross element of the data reduction filter.
		/// </summary>
		/// <param name="element"></param>
		protected void OnElement(IIdentifiable element)
		{
			// invoke the coroutine responsible for data reduction
			dataReductionHandler.Invoke(element);
		}

		/// <summary>
		/// Provides the coroutine callback for reduced elements.
		/// </summary>
		/// <param name="element"></param>
		protected void OnReduced(IIdentifiable element)
		{
			// invoke the coroutine responsible for transformation
			transformationHandler.Invoke(element);
		}

		/// <summary>
		/// Provides the coroutine callback for transformed elements.
		/// </summary>
		/// <param name="element"></param>
		protected virtual void OnTransformed(IIdentifiable element)
		{
			// send the transformed element to the composers
			refinement.Compose(new ComposerGroupContainer(element));
		}

		#region Private Methods

		private void Setup(IUnityContainer container)
		{
			this.SetupHandlers(activated);

			IDataReductionManager mgr = container.Resolve<IDataReductionManager>();
			this.transformationProvider = mgr.CreateTransformationFilters(this.modelIdentity, this.ProducerIdentities.ToArray());
			this.dataReductionProvider = mgr.CreatePostReductionFilters(this.modelIdentity, this.ProducerIdentities.ToArray());

			// create the composer group
			IComposerGroupResolver resolver = container.Resolve<IComposerGroupResolver>();
			this.refinement = resolver.GetComposers(this.modelIdentity, this.ProducerIdentities.ToArray());
		}

		private void OnRefinement(ComposerGroupContainer container)
		{
			observers.ForEach(o => o.OnNext(container));
		}

		#endregion
	}
}
