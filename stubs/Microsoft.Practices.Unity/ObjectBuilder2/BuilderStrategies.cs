// Stand-in for Unity 2.x/3.x's ObjectBuilder2 strategy chain (Microsoft.Practices.ObjectBuilder2,
// Microsoft.Practices.Unity.ObjectBuilder): an old-style build strategy added through an extension's Context
// runs inside the Unity 5 build pipeline, where it can end a build or replace the built object.
using System;

namespace Microsoft.Practices.ObjectBuilder2
{
    /// <summary>The type and name being built.</summary>
    public class NamedTypeBuildKey
    {
        public NamedTypeBuildKey(Type type, string name)
        {
            Type = type;
            Name = name;
        }

        public Type Type { get; private set; }

        public string Name { get; private set; }
    }

    /// <summary>The state of one build, as a strategy sees it.</summary>
    public interface IBuilderContext
    {
        NamedTypeBuildKey BuildKey { get; }

        object Existing { get; set; }

        bool BuildComplete { get; set; }
    }

    /// <summary>A step of the build pipeline.</summary>
    public interface IBuilderStrategy
    {
        void PreBuildUp(IBuilderContext context);

        void PostBuildUp(IBuilderContext context);

        void PreTearDown(IBuilderContext context);

        void PostTearDown(IBuilderContext context);
    }
}

namespace Microsoft.Practices.Unity.ObjectBuilder
{
    /// <summary>The stages of the build pipeline, in the order they run.</summary>
    public enum UnityBuildStage
    {
        Setup = 0,
        TypeMapping = 3,
        Lifetime = 2,
        PreCreation = 4,
        Creation = 5,
        Initialization = 6,
        PostInitialization = 7
    }
}

namespace Microsoft.Practices.Unity
{
    using Microsoft.Practices.ObjectBuilder2;
    using Microsoft.Practices.Unity.ObjectBuilder;

    /// <summary>What an extension may change in the container it is added to.</summary>
    public class ExtensionContext
    {
        internal ExtensionContext(global::Unity.Extension.ExtensionContext inner)
        {
            Strategies = new StagedStrategyChain(inner.Strategies);
        }

        public StagedStrategyChain Strategies { get; private set; }
    }

    /// <summary>The container's build strategies, by stage.</summary>
    public class StagedStrategyChain
    {
        private readonly global::Unity.Storage.IStagedStrategyChain<global::Unity.Strategies.BuilderStrategy, global::Unity.Builder.UnityBuildStage> inner;

        internal StagedStrategyChain(global::Unity.Storage.IStagedStrategyChain<global::Unity.Strategies.BuilderStrategy, global::Unity.Builder.UnityBuildStage> inner)
        {
            this.inner = inner;
        }

        public void Add(IBuilderStrategy strategy, UnityBuildStage stage)
        {
            inner.Add(new StrategyAdapter(strategy), (global::Unity.Builder.UnityBuildStage)(int)stage);
        }

        public void AddNew<TStrategy>(UnityBuildStage stage) where TStrategy : IBuilderStrategy, new()
        {
            Add(new TStrategy(), stage);
        }

        private sealed class StrategyAdapter : global::Unity.Strategies.BuilderStrategy
        {
            private readonly IBuilderStrategy strategy;

            public StrategyAdapter(IBuilderStrategy strategy)
            {
                this.strategy = strategy;
            }

            public override void PreBuildUp(ref global::Unity.Builder.BuilderContext context)
            {
                var view = new ContextView(context.Type, context.Name, context.Existing, context.BuildComplete);
                strategy.PreBuildUp(view);
                context.Existing = view.Existing;
                context.BuildComplete = view.BuildComplete;
            }

            public override void PostBuildUp(ref global::Unity.Builder.BuilderContext context)
            {
                var view = new ContextView(context.Type, context.Name, context.Existing, context.BuildComplete);
                strategy.PostBuildUp(view);
                context.Existing = view.Existing;
                context.BuildComplete = view.BuildComplete;
            }
        }

        private sealed class ContextView : IBuilderContext
        {
            public ContextView(Type type, string name, object existing, bool buildComplete)
            {
                BuildKey = new NamedTypeBuildKey(type, name);
                Existing = existing;
                BuildComplete = buildComplete;
            }

            public NamedTypeBuildKey BuildKey { get; private set; }

            public object Existing { get; set; }

            public bool BuildComplete { get; set; }
        }
    }
}
