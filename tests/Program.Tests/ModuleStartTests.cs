/*
 * Checks the process-wide start-up and unload bookkeeping in Module1, and the per-thread data
 * counter with its lock. The first test expects start-up to have run exactly once already, forces
 * one load failure, and then drives the unload handler, which clears the load count and both
 * exit-list sizes and does nothing more when called again. The second test drops the thread data's
 * count to zero and rebuilds it afterwards, so other code sees the depth it had before.
 */
using System;
using System.Threading;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The module's start-up state is process-wide; these tests run one after another.
    /// </summary>
    public unsafe class ModuleStartTests
    {
        [Fact]
        public void ModuleStartsOnFirstUseAndUnloadsOnce()
        {
            Assert.True(Module1.IsStartupComplete());
            Assert.Equal(1, Module1.loadCount);
            Assert.Equal(1, Module1.unloadRegistered);
            Assert.Equal(32uL, Module1.__exit_list_size);
            Assert.Equal(32uL, Module1.__exit_list_size_app_domain);
            // The managed exit list is empty, so its decoded begin and end pointers are equal,
            // while the app-domain list has a non-null begin.
            Assert.True(Module1.DecodePointer(Module1.__onexitbegin_m) == Module1.DecodePointer(Module1.__onexitend_m));
            Assert.True(Module1.DecodePointer(Module1.__onexitbegin_app_domain) != null);

            // a load step that fails: the default domain while the loader lock is held
            LanguageSupport support;
            LanguageSupport* self = &support;
            Module1.CreateDependencyHandle(self);
            // The reason is set only around this one call and reset to uint.MaxValue right after,
            // so the forced failure does not carry over to later loads.
            Module1.__scrt_native_dllmain_reason = 1u;
            var error = Assert.Throws<ModuleLoadException>(() => Module1.LoadNativeModule(self));
            Module1.__scrt_native_dllmain_reason = uint.MaxValue;
            Module1.FreeDependencyHandleFromSupport(self);
            Assert.Equal("The C++ module failed to load while attempting to initialize the default appdomain.\n", error.Message);
            Assert.IsType<InvalidOperationException>(error.InnerException);
            // The failed load leaves loadCount and the exit-list size as they were.
            Assert.Equal(1, Module1.loadCount);
            Assert.Equal(32uL, Module1.__exit_list_size);

            Module1.OnAppDomainUnload(null, EventArgs.Empty);
            Assert.Equal(0, Module1.loadCount);
            Assert.Equal(0uL, Module1.__exit_list_size);
            Assert.Equal(0uL, Module1.__exit_list_size_app_domain);
            // A second unload leaves everything at zero and does nothing more.
            Module1.OnAppDomainUnload(null, EventArgs.Empty);
            Assert.Equal(0, Module1.loadCount);

            // Only after both the unload guard and the registration flag are reset does a third
            // unload call run again, and loadCount still stays 0.
            Module1.ResetUnloadGuard();
            Module1.ResetUnloadRegistered();
            Module1.OnAppDomainUnload(null, EventArgs.Empty);
            Assert.Equal(0, Module1.loadCount);
        }

        [Fact]
        public void ThreadDataIsCountedAndLocked()
        {
            // lockDepth may already be above zero from other users of the thread data, so it is
            // drained here and restored at the end.
            int held = Module1.lockDepth;
            for (int i = 0; i < held; i++)
            {
                Module1.ReleaseThreadData();
            }
            Assert.False(Module1.HasThreadData());
            // With no thread data present, the lock cannot be entered.
            Assert.False(Module1.TryEnterThreadDataLock());

            Module1.EnsureThreadData();
            Module1.EnsureThreadData();
            // Each EnsureThreadData call adds one to lockDepth, and the data lasts until the count
            // returns to zero: the first release leaves it in place and the second removes it.
            Assert.Equal(2, Module1.lockDepth);
            Assert.True(Module1.TryEnterThreadDataLock());
            Assert.True(Monitor.IsEntered(Module1.GetThreadDataObject()));
            Assert.True(Module1.TryExitThreadDataLock());
            Assert.False(Monitor.IsEntered(Module1.GetThreadDataObject()));
            Module1.ReleaseThreadData();
            Assert.True(Module1.HasThreadData());
            Module1.ReleaseThreadData();
            Assert.False(Module1.HasThreadData());

            for (int i = 0; i < held; i++)
            {
                Module1.EnsureThreadData();
            }
        }
    }
}
