using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Container
{
	/// <summary>
	/// Base class used to register types into the unity container.
	/// </summary>
	public abstract class BaseResolver
	{
		private readonly IUnityContainer objectContainer;

		/// <summary>
		/// Registers a type into the container.
		/// </summary>
		/// <typeparam name="T">
		/// The type that will be resolved.
		/// </typeparam>
		/// <param name="overrides">
		/// Any overrides need to be used when resolving the type.
		/// </param>
		/// <returns>
		/// An instance of the type.
		/// </returns>
		public T Resolve<T>(params ResolverOverride[] overrides)
		{
			return Resolve<T>(string.Empty, overrides);
		}

		/// <summary>
		/// Registers a named type into the container.
		/// </summary>
		/// <typeparam name="T">
		/// The named type that will be resolved.
		/// </typeparam>
		/// <param name="overrides">
		/// Any overrides need to be used when resolving the named type.
		/// </param>
		/// <param name="name">
		/// The name to use for the type.
		/// </param>
		/// <returns>
		/// An instance of the named type.
		/// </returns>
		public T Resolve<T>(string name, params ResolverOverride[] overrides)
		{
			T result;

			try
			{
				if (string.IsNullOrEmpty(name))
				{
					result = objectContainer.Resolve<T>(overrides);
				}
				else
				{
					result = objectContainer.Resolve<T>(name, overrides);
				}
			}
			catch (ResolutionFailedException ex)
			{ 
				Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}, Error: {1}", typeof(T), ex.ToString());
				result = default(T);
			}
			catch (TypeLoadException ex)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}, Error: {1}", typeof(T), ex.ToString());
				result = default(T);
			}


			return result;
		}

		/// <summary>
		/// Resolves all implementations of the specified service type.
		/// </summary>
		/// <typeparam name="T">
		/// The type to resolve.
		/// </typeparam>
		/// <returns>
		/// All instances of this type registered in the container.
		/// </returns>
		public IEnumerable<T> ResolveAll<T>()
		{
			IEnumerable<T> result;
			try
			{
				result = objectContainer.ResolveAll<T>().Where(t => t != null);
			}
			catch (ResolutionFailedException)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}.", typeof(T));
				result = new List<T>();
			}
			catch (TypeLoadException)
			{

				Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}.", typeof(T));
				result = new List<T>();
			}

			return result;
		}

		/// <summary>
		/// Resolves all implementations of the specified service type.
		/// </summary>
		/// <param name="type">
		/// The type to resolve.
		/// </param>
		/// <returns>
		/// All instances of this type registered in the container.
		/// </returns>
		public IEnumerable<object> ResolveAll(Type type)
		{
			IEnumerable<object> result;

			try
			{
				result = objectContainer.ResolveAll(type).Where(t => t != null);
			}
			catch (ResolutionFailedException)
			{
				Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}.", type);
				result = new List<object>();
			}
			catch (TypeLoadException)
			{

				Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}.",type);
				result = new List<object>();
			}

			return result;
		}

		/// <summary>
		/// Gets the <see cref="IUnityContainer"/> container being used to register types.
		/// </summary>
		public IUnityContainer Container
		{
			get
			{
				return objectContainer;
			}
		}

		protected BaseResolver(IUnityContainer container, params UnityContainerExtension[] extensions)
		{
			objectContainer = container;

			foreach (UnityContainerExtension ext in extensions)
			{
				objectContainer.AddExtension(ext);
			}
		}

		/// <summary>
		/// Registers a type into the Unity container.
		/// </summary>
		/// <typeparam name="TFrom">
		/// The 'from' type, normally the interface.
		/// </typeparam>
		/// <typeparam name="TTo">
		/// The 'to' type, the concrete type that implements the 'from' interface.
		/// </typeparam>
		/// <param name="name">
		/// The name to register the type under.
		/// </param>
		/// <param name="injectionMembers">Injection Members</param>
		protected void RegisterType<TFrom, TTo>(string name, params InjectionMember[] injectionMembers)
			where TTo : TFrom
		{
			objectContainer.RegisterType<TFrom, TTo>(name, injectionMembers);
		}

		/// <summary>
		/// Registers a type into the Unity container.
		/// </summary>
		/// <param name="from">
		/// The 'from' type, normally the interface.
		/// </param>
		/// <param name="to">
		/// The 'to' type, the concrete type that implements the 'from' interface.
		/// </param>
		/// <param name="name">
		/// The name to register the type under.
		/// </param>
		/// <param name="injectionMembers">
		/// Injection Members
		/// </param>
		protected void RegisterType(Type from, Type to, string name, params InjectionMember[] injectionMembers)
		{

			objectContainer.RegisterType(from, to, name, injectionMembers);
		}

		protected void RegisterSingletonType(Type from, Type to, string name)
		{
			ContainerControlledLifetimeManager lifeTimeManager = null;

			try
			{
				lifeTimeManager = new ContainerControlledLifetimeManager();
				objectContainer.RegisterType(from, to, name, lifeTimeManager);
			}
			catch
			{
				if (lifeTimeManager != null)
				{
					lifeTimeManager.Dispose();
				}
				throw;
			}
		}

		/// <summary>
		/// Registers an instance into the container.
		/// </summary>
		/// <param name="instance">
		/// The instance to add.
		/// </param>
		/// <param name="name">
		/// Optional name to register the instance under.
		/// </param>
		/// <typeparam name="T">
		/// The type of the instance to add.
		/// </typeparam>
		protected void RegisterInstance<T>(T instance, string name = null)
		{
			if (name == null)
			{
				objectContainer.RegisterInstance(instance);
			}
			else
			{
				objectContainer.RegisterInstance(name, instance);
			}
		}

		/// <summary>
		/// Registers an instance into the container.
		/// </summary>
		/// <param name="instance">
		/// The instance to add.
		/// </param>
		/// <param name="name">
		/// Optional name to register the instance under.
		/// </param>
		/// <typeparam name="T">
		/// The type of the instance to add.
		/// </typeparam>
		protected void RegisterExternalInstance<T>(T instance, string name = null)
		{
			if (name == null)
			{
				objectContainer.RegisterInstance(instance, new ExternallyControlledLifetimeManager());
			}
			else
			{
				objectContainer.RegisterInstance(name, instance, new ExternallyControlledLifetimeManager());
			}
		}
		/// <summary>
		/// Configure an existing instance.
		/// </summary>
		/// <param name="instance">
		/// The instance to add.
		/// </param>
		/// <typeparam name="T">
		/// The type of the instance to add.
		/// </typeparam>
		protected T ConfigureInstance<T>(T instance)
		{
			return objectContainer.BuildUp(instance);
		}
	}
}
