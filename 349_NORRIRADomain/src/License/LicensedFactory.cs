using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.Core.Trace;


namespace NORRIRA.Domain.License
{
    /// <summary>
    /// <seealso cref="IDisposableImpl"/>
    /// This class provides a wrapper around common classes that are licensed, with support for instantiation through Activator.
    /// It is intended to be used to ensure that the include classes are dynamic funcs that can be constructed at whim.
    /// An instance of this class will act as a transparent factory for your respective class.
    /// </summary>
    /// <remarks>Like all common licence classes, this class should be instantiated around code rather than inside of it.</remarks>
    public class LicensedFactory<T> : IDisposableImpl where T : class
    {
        #region NOTIME        
        readonly IEnumerable<Func<T>> createFuncs;
        List<T> instances;
        #endregion NOTIME

        #region EON PROTOTYPE

        public LicensedFactory(params Func<T>[] createFuncs)
        {
            this.createFuncs = createFuncs;
        }

        public IEnumerable<T> LicensedObjects 
        {
            get 
            {
                if (instances == null)
                {
                    var newValue = new List<T>();
                    foreach (Func<T> func in this.createFuncs)
                    {
                        try
                        {
                            var instance = func();
                            newValue.Add(instance);
                        }
                        catch (LicenseException)
                        {
                        }
                    }

                    // Successful - assign instances.
                    this.instances = newValue;
                }

                return new System.Collections.ObjectModel.ReadOnlyCollection<T>(instances);
            }
        }

        
        protected override void OnDispose(bool disposing)
        {
            // the overloaded dispose routine
            if (disposing) {
                if (instances != null) {
                    foreach (IDisposable item in this.instances.OfType<IDisposable>())
                        item.Dispose();

                    instances.Clear();
                }
            }
        }

        static Func<T>[] GetFuncs(ICollection<Type> types)
        {
            var funcs = new List<Func<T>>(types.Count); // initialize, set count of equal size as in param.
            funcs.AddRange(types.Select(type => (Func<T>)(
               
                () =>
                {
                    try
                    {
                        var instance = Activator.CreateInstance(type);
                        return (T)instance;
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                }
                
                )));

            return funcs.ToArray();
        }
        #endregion EON PROTOTYPE
    }
}
