// Stand-in for the C++/CLI start-up code that Module1's load and unload code calls: the load steps
// (RunLoadSteps), the default domain's start and exit (InitializeDefaultDomain,
// UninitializeDefaultDomain), the exit lists (_exit_callback, _app_exit_callback), the lock object
// behind the thread data (AllocThreadDataHandle, GetThreadDataObject, FreeThreadDataHandle), the
// runtime's flags and types. There is no native part: the module's start is all managed.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Per-process part initialized; cleared by RunExitCallbackAndCleanup.
	/// </summary>
	internal static bool isProcessInitialized;

	/// <summary>
	/// Native part initialized from the module initializer; cleared by RunExitCallbackAndCleanup.
	/// </summary>
	internal static bool isNativeInitializedByModule;

	/// <summary>
	/// Start-up complete.
	/// </summary>
	internal static bool isStartupComplete;

	/// <summary>
	/// Number of loads not yet unloaded.
	/// </summary>
	internal static int loadCount;

	/// <summary>
	/// Native part initialized, so RunExitCallbackAndCleanup runs _cexit.
	/// </summary>
	internal static bool isNativeInitialized;

	/// <summary>
	/// The process exit list: begin and end (encoded) and capacity in entries.
	/// </summary>
	internal unsafe static delegate*<void>* __onexitbegin_m;

	internal unsafe static delegate*<void>* __onexitend_m;

	internal static ulong __exit_list_size;

	/// <summary>
	/// Reason of the native DllMain call in progress; none while no such call runs.
	/// </summary>
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	[SecurityCritical]
	internal unsafe static void RunLoadSteps(LanguageSupport* self)
	{
		OnDefaultAppDomainLoadFailed(self);
		_initatexit_m();
		_initatexit_app_domain();
		RegisterUnloadEvents(self);
		unloadRegistered = 1;
		isStartupComplete = true;
	}

	/// <summary>
	/// Starts the default domain. Managed code must not run while a native DllMain call holds the
	/// loader lock.
	/// </summary>
	[SecurityCritical]
	internal static void InitializeDefaultDomain()
	{
		if (!__scrt_is_safe_for_managed_code())
		{
			throw new InvalidOperationException("Managed code cannot run while the loader lock is held.");
		}
	}

	[SecurityCritical]
	internal unsafe static void UninitializeDefaultDomain()
	{
		if (ShouldRunExitCallbacks())
		{
			RunExitCallbackAndCleanup(null);
		}
	}

	/// <summary>
	/// The module has a per-process part while its process exit list is set up.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasProcessPart()
	{
		return __exit_list_size != 0;
	}

	/// <summary>
	/// The module has no native part.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasNativePart()
	{
		return false;
	}

	[SecurityCritical]
	internal unsafe static void AllocThreadDataHandle(object value)
	{
		threadDataHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	[SecurityCritical]
	internal static object GetThreadDataObject()
	{
		ValueType handle = GetThreadDataValue();
		return handle == null ? null : ((GCHandle)handle).Target;
	}

	[SecurityCritical]
	internal unsafe static void FreeThreadDataHandle()
	{
		((GCHandle)GetThreadDataValue()).Free();
		threadDataHandle = null;
	}

	[SecurityCritical]
	internal unsafe static void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);
	}

	[SecurityCritical]
	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
	}

	/// <summary>
	/// Calls the list's functions, last registered first, frees the list and gives back the thread
	/// data its _initatexit took.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end, ref ulong size)
	{
		if (size == 0)
		{
			return;
		}
		delegate*<void>* first = (delegate*<void>*)DecodePointer(begin);
		for (delegate*<void>* entry = (delegate*<void>*)DecodePointer(end); entry > first; )
		{
			entry--;
			delegate*<void> function = (delegate*<void>)DecodePointer(*entry);
			if (function != null)
			{
				function();
			}
		}
		Marshal.FreeHGlobal(new IntPtr(first));
		begin = null;
		end = null;
		size = 0uL;
		ReleaseThreadDataScope();
	}
}

internal enum __scrt_native_startup_state
{
	uninitialized
}

internal enum Progress
{
	NotStarted
}

/// <summary>
/// Holds the message of the load step in progress, in a GCHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LanguageSupport
{
}

internal class ModuleLoadException : Exception
{
	internal ModuleLoadException(string message)
		: base(message)
	{
	}

	internal ModuleLoadException(string message, Exception innerException)
		: base(message, innerException)
	{
	}
}

internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
		: base(message, innerException)
	{
		NestedException = nestedException;
	}

	internal Exception NestedException { get; }
}

internal class ModuleUninitializer
{
	internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

	/// <summary>
	/// Runs the handler when the domain unloads or the process exits.
	/// </summary>
	internal void AddHandler(EventHandler handler)
	{
		AppDomain.CurrentDomain.DomainUnload += handler;
		AppDomain.CurrentDomain.ProcessExit += handler;
	}
}

internal class ThisModule
{
}

namespace msclr
{
	/// <summary>
	/// Safe-bool values of msclr's handles: a handle that holds an object converts to _safe_true,
	/// an empty one to _safe_false (null).
	/// </summary>
	internal class _detail_class
	{
		internal static readonly string _safe_true = bool.TrueString;

		internal static readonly string _safe_false = null;
	}
}
