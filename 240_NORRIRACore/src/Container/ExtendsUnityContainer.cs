using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Container
{
    /// <summary>
    /// Extensions for Unity container
    /// </summary>
    public static class ExtendsUnityContainer
    {
        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <typeparam name="T">The type of the object to return.</typeparam>
        /// <param name="value">The unity container instance to resolve the value from.</param>
        /// <param name="resolverOverrides">Any resolver overrides to use.</param>
        /// <returns>An instance of the specified type.</returns>
        /// <remarks>This method ignores Type loads exceptions that can be thrown when a service interface is 
        /// configured but is not available in the current deployment.  i.e. A client only has the client
        /// interface service references in but not the service contracts, yet their configuration will require
        /// loading a service contract type because of the config file.</remarks>
        public static T ResolveSafe<T>(this IUnityContainer value, params ResolverOverride[] resolverOverrides)
        {
            return ResolveSafe<T>(value, string.Empty, resolverOverrides);
        }

        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <typeparam name="T">The type of the object to return.</typeparam>
        /// <param name="value">The unity container instance to resolve the value from.</param>
        /// <param name="name">The name the value is registered under.</param>
        /// <param name="resolverOverrides">Any resolver overrides to use.</param>
        /// <returns>An instance of the specified type.</returns>
        /// <remarks>This method ignores Type loads exceptions that can be thrown when a service interface is 
        /// configured but is not available in the current deployment.  i.e. A client only has the client
        /// interface service references in but not the service contracts, yet their configuration will require
        /// loading a service contract type because of the config file.</remarks>
        public static T ResolveSafe<T>(this IUnityContainer value, string name, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return value.Resolve<T>(resolverOverrides);
                }

                return value.Resolve<T>(name, resolverOverrides);
            }
            catch (ResolutionFailedException ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}, Error: {1}", typeof(T), ex.ToString());
                return default(T);
            }
            catch (TypeLoadException ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}, Error: {1}", typeof(T), ex.ToString());
                return default(T);
            }
        }

        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <param name="value">The unity container instance to resolve the value from.</param>
        /// <param name="type">Type to resolve.</param>
        /// <param name="resolverOverrides">Any resolver overrides to use.</param>
        /// <returns>An instance of the type.</returns>
        /// <remarks>This method ignores Type loads exceptions that can be thrown when a service interface is 
        /// configured but is not available in the current deployment.  i.e. A client only has the client
        /// interface service references in but not the service contracts, yet their configuration will require
        /// loading a service contract type because of the config file.</remarks>
        public static object ResolveSafe(this IUnityContainer value, Type type, params ResolverOverride[] resolverOverrides)
        {
            return ResolveSafe(value, type, string.Empty, resolverOverrides);
        }

        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <param name="value">The unity container instance to resolve the value from.</param>
        /// <param name="type">Type to resolve.</param>
        /// <param name="name">The name the value is registered under.</param>
        /// <param name="resolverOverrides">Any resolver overrides to use.</param>
        /// <returns>An instance of the type.</returns>
        /// <remarks>This method ignores Type loads exceptions that can be thrown when a service interface is 
        /// configured but is not available in the current deployment.  i.e. A client only has the client
        /// interface service references in but not the service contracts, yet their configuration will require
        /// loading a service contract type because of the config file.</remarks>
        public static object ResolveSafe(this IUnityContainer value, Type type, string name, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return value.Resolve(type, resolverOverrides);
                }

                return value.Resolve(type, name, resolverOverrides);
            }
            catch (ResolutionFailedException ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}, Error: {1}", type, ex.ToString());
                return null;
            }
            catch (TypeLoadException ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}, Error: {1}", type, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Resolves all instances of the specified type.
        /// </summary>
        /// <typeparam name="T">The type to resolve the instances from.</typeparam>
        /// <param name="value">The unity container instance to resolve the value from.</param>
        /// <param name="resolverOverrides">Any resolver overrides to use.</param>
        /// <returns>A collection of instances of the type.</returns>
        /// <remarks>This method ignores Type loads exceptions that can be thrown when a service interface is 
        /// configured but is not available in the current deployment.  i.e. A client only has the client
        /// interface service references in but not the service contracts, yet their configuration will require
        /// loading a service contract type because of the config file.</remarks>
        public static IEnumerable<T> ResolveAllSafe<T>(this IUnityContainer value, params ResolverOverride[] resolverOverrides)
        {
            try
            {
                return value.ResolveAll<T>(resolverOverrides).Where(t => t != null).ToArray();
            }
            catch (ResolutionFailedException)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}.", typeof(T));
                return new List<T>();
            }
            catch (TypeLoadException)
            {

                Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Failed to resolve type {0}.", typeof(T));
                return new List<T>();
            }
        }
    }
}
