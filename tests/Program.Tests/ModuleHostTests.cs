using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using NORRIRA.Domain.Components;
using NORRIRA.Integration.Common;
using Xunit;

namespace Program.Tests
{
    // 094 (NORRIRA.Integration.COM.Mixed) is the main program's way into the domain: its native COM objects call the
    // managed entries of Module1 through their addresses with a pointer to themselves (the object's module map at
    // offset 0). The records are made here as the native host makes them. The shutdown disposes the one resolver's
    // container, so the module host runs in an application domain of its own, as in the native program.
    [Collection("DomainResolver")]
    public class ModuleHostTests
    {
        [Fact]
        public void ModuleHostInitialisesTheDomainWithTheModulesBesideTheProgramAndShutsItDown()
        {
            AppDomain domain = AppDomain.CreateDomain("NativeHost", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var host = (NativeHost)domain.CreateInstanceAndUnwrap(typeof(NativeHost).Assembly.FullName, typeof(NativeHost).FullName);
                Assert.Equal(new[] { "refused with a filled map", "initialised", "DomainTestModule", "resolves", "shut down", "map released" }, host.Run());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public unsafe void SessionHostAddsTheIntegrationAdditionOnlyWithAnEmptyMap()
        {
            var addAddition = (delegate*<SessionHost*, bool>)NativeHost.Entry("TryAddAdditionDomain", typeof(SessionHost*));
            IntPtr session = Marshal.AllocHGlobal(128);
            try
            {
                *(int*)session = 1;
                Assert.False(addAddition((SessionHost*)session));
                Assert.False(NORRIRA.Domain.External.Instance.HasAddition(Addition.Integration));

                *(int*)session = 0;
                Assert.True(addAddition((SessionHost*)session));
                Assert.True(NORRIRA.Domain.External.Instance.HasAddition(Addition.Integration));
            }
            finally
            {
                Marshal.FreeHGlobal(session);
            }
        }

        public class NativeHost : MarshalByRefObject
        {
            // The entry's address, as the native object holds it.
            public static IntPtr Entry(string name, Type selfType)
            {
                return Type.GetType("Module1, NORRIRA.Integration.COM.Mixed", true)
                    .GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic, null, new[] { selfType }, null)
                    .MethodHandle.GetFunctionPointer();
            }

            public unsafe string[] Run()
            {
                var initialize = (delegate*<ModuleHost*, bool>)Entry("TryInitializeDomain", typeof(ModuleHost*));
                var shutdown = (delegate*<ModuleHost*, void>)Entry("ShutdownDomain", typeof(ModuleHost*));
                IntPtr host = Marshal.AllocHGlobal(128);
                try
                {
                    *(int*)host = 1;
                    string refused = initialize((ModuleHost*)host) ? "initialised with a filled map" : "refused with a filled map";
                    *(int*)host = 0;
                    string initialised = initialize((ModuleHost*)host) ? "initialised" : "refused";
                    var resolver = NORRIRA.Integration.Base.DomainResolver.Instance;
                    string modules = string.Join(",", resolver.Modules.OfType<DomainTestModule>().Select(module => module.GetType().Name));
                    string resolves = resolver.Resolve<NORRIRA.Domain.Decoder.IMessageIdentificationManager>(DomainTestModule.Name) is DomainTestIdentificationManager ? "resolves" : "resolves nothing";
                    *(int*)host = 1;
                    shutdown((ModuleHost*)host);
                    string shutDown = resolver.MessageIdentificationManager == null ? "shut down" : "still resolves";
                    return new[] { refused, initialised, modules, resolves, shutDown, *(int*)host == 0 ? "map released" : "map kept" };
                }
                finally
                {
                    Marshal.FreeHGlobal(host);
                }
            }
        }
    }
}
