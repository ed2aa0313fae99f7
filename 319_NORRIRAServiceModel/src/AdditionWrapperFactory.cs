/*
 * Turns a sequence of additions into wrapped additions, using wrapper functions registered per
 * addition type. An addition whose runtime type matches no registered type is dropped. An addition
 * that matches is wrapped again and again until the result matches no registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel
{
  public class AdditionWrapperFactory
  {
    private readonly Dictionary<Type, Func<IAddition, IAddition>> wrappers;


    public void RegisterWrapper<TFrom>(Func<TFrom, IAddition> wrapper) where TFrom : IAddition
    {
      // The typed wrapper is stored behind a cast so that one dictionary can hold every type;
      // registering the same TFrom twice makes Dictionary.Add throw.
      wrappers.Add(typeof(TFrom), addition => wrapper((TFrom)addition));
    }


    public IEnumerable<IAddition> WrapAdditions(IEnumerable<IAddition> additions)
    {
      return from addition in additions
             where HasWrapper(addition)
             select WrapAddition(addition);
    }


    private bool HasWrapper(IAddition addition)
    {
      return wrappers.Keys.Any(t => t.IsInstanceOfType(addition));
    }


    private IAddition WrapAddition(IAddition addition)
    {
      // The first entry in dictionary enumeration order whose type the addition is an instance of
      // is applied, and base types and interfaces count as matches.
      foreach (var w in wrappers)
      {
        if (w.Key.IsInstanceOfType(addition))
        {
          return WrapAddition(w.Value(addition));
        }
      }
      return addition;
    }

    public AdditionWrapperFactory()
    {
      this.wrappers = new Dictionary<Type, Func<IAddition, IAddition>>();
    }
  }
}
