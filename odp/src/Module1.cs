using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using b;
using boost;
using boost.detail;
using boost.exception_detail;
using boost.io;
using boost.io.detail;
using boost.optional_detail;
using boost.optional_ns;
using std;
using database;
using logging;
using str;
using odp;
using ands;
using msclr;
using BrateviaBaseLogging;

internal partial class Module1
{
	/// <summary>
	/// OnAppDomainUnload sets this guard to 1 with Interlocked.Exchange, and only the call that
	/// finds it at 0 does the unload work. ResetUnloadGuard puts it back to 0, which lets the next
	/// unload event run that work again. FixedAddressValueType keeps this static at one address for
	/// its whole lifetime, so native code can hold a pointer to it.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadGuard;

	/// <summary>
	/// ResetStartupProgressPrimary sets this back to Progress.NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress startupProgressPrimary;

	/// <summary>
	/// ResetStartupProgressSecondary sets this back to Progress.NotStarted, the same way its
	/// primary counterpart is reset.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress startupProgressSecondary;

	/// <summary>
	/// OnAppDomainUnload does nothing while this is 0. ResetUnloadRegistered writes 0, so after
	/// that call every unload event returns at once without touching unloadGuard or loadCount.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadRegistered;

	/// <summary>
	/// ResetLoaderLock clears this flag to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isLoaderLocked;

	/// <summary>
	/// ResetShutdownProgress sets this back to Progress.NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress shutdownProgress;

	/// <summary>
	/// ResetInitProgress sets this back to Progress.NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initProgress;

	/// <summary>
	/// _initatexit_app_domain sets this equal to the begin pointer, which marks the app-domain exit
	/// list as empty. It holds the same encoded value, so it must pass through DecodePointer before
	/// it is used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value for the per-thread data, or null when none is held. GetThreadDataValue
	/// returns null for null and otherwise rebuilds the handle with GCHandle.FromIntPtr.
	/// SetThreadDataValue clears it to null before a new handle is made.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* threadDataHandle;

	/// <summary>
	/// Nesting count shared by EnsureThreadData and ReleaseThreadData. It is reset to 0 only when
	/// EnsureThreadData has to create new thread data, and the handle is freed only when
	/// ReleaseThreadData brings it back to exactly 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// Entry capacity of the app-domain exit list, set to 32 by _initatexit_app_domain at the same
	/// time as its 256-byte block.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Encoded start of the app-domain exit list, written by _initatexit_app_domain. The stored
	/// value is the EncodePointer result, not a usable address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Reverses EncodePointer within the same process. The exit-list pointers stored by the
	/// _initatexit methods are encoded, so they must go through this call before they are
	/// dereferenced. The reliability contract declares that it succeeds and leaves state intact,
	/// which lets it be called inside constrained regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain pass the fresh AllocHGlobal block through this call
	/// before storing it. The result only regains meaning after DecodePointer.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// CreateObserverFromHandle and GetObserverFromHandle both take the same ac handle and return
	/// an observer pointer. InitObserverHelper below also returns an ac pointer, after it ties a
	/// helper made by CreateObserverHelper to a handle and a name string.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern IDatabaseObserver* CreateObserverFromHandle(ac* handle);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern IDatabaseObserver* GetObserverFromHandle(ac* handle);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CDatabaseObserverHlp* CreateObserverHelper();

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ac* InitObserverHelper(CDatabaseObserverHlp* helper, ac* handle, basic_string* name);

	/// <summary>
	/// This is the runtime entry behind C++ dynamic_cast. A nonzero isReference selects the
	/// reference form, which throws when the cast fails, while the pointer form returns null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* __RTDynamicCast(void* obj, int vfDelta, void* srcType, void* targetType, int isReference);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeNativeString(sbyte* text);

	/// <summary>
	/// __std_exception_copy fills destination from source, and __std_exception_destroy releases
	/// what such a copy allocated, so each copied destination needs one destroy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* data);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* source, __std_exception_data* destination);

	/// <summary>
	/// Raises a native C++ exception described by throwInfo. Control does not return from this
	/// call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

	/// <summary>
	/// Reports an invalid parameter through the C runtime. Control does not return from this call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// AtomicSubtract calls this with a negated operand, so one native fetch-and-add style
	/// operation serves both directions. The returned int comes straight from the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AtomicFetchOp(bz* atomic, int operand, memory_order order);

	/// <summary>
	/// Unlike FreeMemory below, this release call takes the size of the block, so the caller must
	/// pass the size it allocated.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void FreeRawMemory(void* memory, ulong size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ReleaseSharedCount(shared_count* count);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeInterfaceFactory(DbInterfaceFactory* factory);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern DbInterfaceFactory* CloneInterfaceFactory(DbInterfaceFactory* factory);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeSqlParameter(CSqlParBase* parameter);

	/// <summary>
	/// The stream writers below share one shape: each takes a cx stream pointer plus a value and
	/// returns a cx pointer, so several writes can be chained on one stream.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cv* ReserveStringBuffer(cv* buffer, ulong size);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* AppendStreamValue(cx* stream, uint value);

	/// <summary>
	/// Builds a locale in result from source plus a NoGrouping facet and returns the result
	/// pointer. DisposeNoGrouping shows that a NoGrouping begins with a cv string buffer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern std.locale* CombineLocales(std.locale* result, std.locale* source, NoGrouping* facet);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeBoostException(boost.exception* exception);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern de* AssignExceptionDetail(de* target, de* source);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DisposeExceptionDetail(de* detail);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeCloneBase(clone_base* cloneBase);

	/// <summary>
	/// SetIosFlags writes stream flags and returns an int, and GetIosFlags further down reads them.
	/// SetStreamWidth, SetStreamPrecision and SetStreamOffset follow the same read-and-write
	/// pattern for other stream fields.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetIosFlags(ios_base* stream, int flags);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale* CopyLocale(std.locale* locale);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale* ConstructLocaleFacet(dj* facet, std.locale* result, std.locale* source);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern basic_string* AssignStringView(cy* view, basic_string* text);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeStringView(cy* view);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeFacet(dj* facet);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DisposeLocale(std.locale* locale);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeSequence(dn* sequence);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cy* SeekStringView(cy* view, int mode);

	/// <summary>
	/// These five runtime helpers support native C++ catch handling from managed code: they filter
	/// an exception by type, register and unregister the caught exception object, detect a rethrow,
	/// and report the storage size the object needs.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* exceptionPointers);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DisposeStringBuffer(cv* buffer);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern cx* WriteStreamByte(cx* stream, byte value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* AllocateBuffer(ulong size);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* AppendStreamDouble(cx* stream, double value);

	/// <summary>
	/// The blob and geometry calls below work on raw native pointers. Getters such as GetPointX
	/// return a pointer to the stored double, and setters such as SetPointCoordinates take a
	/// pointer to the value to copy, so the pointed-to double must be valid during the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetBlobData(CSqlBlob* blob);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetPointCoordinates(SdoPoint* point, double* value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetPointOrdinates(SdoPoint* point, double* value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetPointMeasure(SdoPoint* point, double* value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetPoint(SdoPoint* point);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetGeometryDimension(SdoGeometry* geometry, uint dimension);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetGeometryType(SdoGeometry* geometry, SdoGeometry.SdoGType type);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern er* GetGeometryElements(SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern eq* GetGeometryOrdinates(SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double* GetPointX(SdoPoint* point);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double* GetPointY(SdoPoint* point);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SdoPoint* GetGeometryPoint(SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double* GetPointZ(SdoPoint* point);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetGeometryDimension(SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SdoGeometry.SdoGType GetGeometryType(SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern en* WriteGeometryToStream(en* stream, SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SdoGeometry* CloneGeometry(SdoGeometry* geometry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ep* WriteBlobToStream(ep* stream, CSqlBlob* blob);

	/// <summary>
	/// C runtime test that returns nonzero when value is NaN and 0 otherwise.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _isnan(double value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetBlobLength(CSqlBlob* blob);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBlobLength(CSqlBlob* blob, long length);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetBlob(CSqlBlob* blob);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* AppendStreamInt(cx* stream, int value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* AppendStreamShort(cx* stream, short value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* AppendStreamULong(cx* stream, ulong value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* AppendStreamUShort(cx* stream, ushort value);

	/// <summary>
	/// The logging calls pass a ParamAccumulator pointer in and return one of the same type, so
	/// string, string-view and unsigned parameters can be chained. EndLogEntry takes the
	/// accumulator at the end of the chain.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern LoggerInterface.ParamAccumulator* AddStringParam(LoggerInterface.ParamAccumulator* accumulator, sbyte* value);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LoggerInterface.ParamAccumulator* AddStringViewParam(LoggerInterface.ParamAccumulator* accumulator, basic_string* value);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LoggerInterface.ParamAccumulator* AddUIntParam(LoggerInterface.ParamAccumulator* accumulator, uint value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LoggerInterface.ParamAccumulator* BeginLogEntry(Logger* logger, LoggerInterface.ParamAccumulator* accumulator);

	/// <summary>
	/// TryEnterCriticalSection returns its bool as one byte (UnmanagedType.U1), matching a native
	/// one-byte bool, not the four-byte Win32 BOOL that bool marshals to by default.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void EnterCriticalSection(Thread.CriticalSection* section);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryEnterCriticalSection(Thread.CriticalSection* section);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern basic_string* ReadStreamString(fs* stream, basic_string* result);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* WriteStreamCString(cx* stream, sbyte* text);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetStreamWidth(ios_base* stream);

	/// <summary>
	/// BeginStreamSentry builds a sentry for the stream, IsStreamSentryOk reports whether output
	/// may proceed, and EndStreamSentry tears the sentry down, so these three are used together
	/// around one write.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx.sentry* BeginStreamSentry(cx.sentry* sentry, cx* stream);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void EndStreamSentry(cx.sentry* sentry);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsStreamSentryOk(cx.sentry* sentry);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetIosFlags(ios_base* stream);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long ReadBufferChars(di* buffer, sbyte* destination, long count);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PeekBufferChar(di* buffer, sbyte ch);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern di* GetFacetBuffer(dj* facet);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte GetFacetChar(dj* facet);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long SetStreamWidth(ios_base* stream, long width);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFacetFlag(dj* facet, int state, [MarshalAs(UnmanagedType.U1)] bool reraise);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ClearStreamState(fs* stream);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern fs* ShiftStream(fs* stream, int mode);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void EndLogEntry(LoggerInterface.ParamAccumulator* accumulator);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Logger* GetLogger();

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LoggerInterface.ParamAccumulator* WriteLogParams(Logger* logger, LoggerInterface.ParamAccumulator* accumulator);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AcquireLock(Thread.Lock* lockObject);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Thread.Lock* InitLockFromSection(Thread.Lock* lockObject, Thread.CriticalSection* section);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LeaveCriticalSection(Thread.CriticalSection* section);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern Thread.CriticalSection* CloneCriticalSection(Thread.CriticalSection* section);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeMemory(void* memory);

	/// <summary>
	/// The column, row and result-set calls below follow one pattern. The Try methods return a
	/// one-byte bool and write a position through the index pointer, while the Clone, Clear and
	/// Reset methods take only the container pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetColumnSize(gd* columns, CColumn* column);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetOptional(gh* optional);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryReadBlobRow(cq* rows, CBlob** blob, ulong* index);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ResetRowBuffer(cq* rows);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern ulong ReadBlobRow(cq* rows, CBlob** blob);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearRowBuffer(cq* rows);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cq* CloneRowBuffer(cq* rows);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetColumnCount(cp* columns);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryGetColumnValue(cp* columns, CColumnEx* column, ulong* index);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryBindColumn(cp* columns, CColumnEx* column);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetColumnOffset(cp* columns, CColumnEx* column);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetColumnList(cp* columns);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cp* CloneColumnList(cp* columns);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ResetResultSet(ad* results);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetResultParameter(ad* results, CSqlParBase** parameter);

	/// <summary>
	/// The formatting and optional helpers below dispose specific exception kinds, and copy,
	/// assign, swap or reset optional values through raw pointers. The Assign, Copy and Swap forms
	/// return the target pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DisposeBadFormat(bad_format_string* exception);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern gc* CloneOptionalLocale(gc* optionalLocale);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeTooFewArgs(too_few_args* exception);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsOptionalLocaleEmpty(gc* optionalLocale);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern std.locale* GetOptionalLocale(gc* optionalLocale);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern gh* AssignOptional(gh* target, gh* source);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeTooManyArgs(too_many_args* exception);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern std.locale* GetOptionalLocaleCopy(gc* optionalLocale);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern gf* GetFormatState(gs* state);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern gr* ApplyFormatOp(gr* result, gf** argument, gq.No_Op* operation);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern gh* CopyOptional(gh* target, gh* source);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern gh* SwapOptional(gh* target, gh* source);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetStreamPrecision(ios_base* stream, int precision);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte SetFacetChar(dj* facet, sbyte fill);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long SetStreamOffset(ios_base* stream, long offset);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern cx* WriteStreamSByte(cx* stream, sbyte value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte TranslateChars(dm* ctype, sbyte ch, sbyte fallback);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsCharEqual(dm* ctype, short mask, sbyte ch);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern dj* CloneFacet(dj* facet);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte ToFacetChar(dj* facet, sbyte ch);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFacetState(dj* facet, int state, [MarshalAs(UnmanagedType.U1)] bool reraise);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cx* WriteStreamBuffer(cx* stream, di* buffer, [MarshalAs(UnmanagedType.U1)] bool init, int mode);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlushStream(cx* stream);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale* CombineLocaleCopy(std.locale* target, std.locale* source);

	/// <summary>
	/// Compares two runtime type descriptors and returns 0 when they describe the same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __std_type_info_compare(__std_type_info_data* left, __std_type_info_data* right);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte ToUpperChar(dm* ctype, sbyte ch);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern dm* GetCType(std.locale* locale);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern std.locale* CopyLocaleFacet(std.locale* locale);

	/// <summary>
	/// The buffer calls below read and move pointers inside a di character buffer: begin, current
	/// and end positions, a next, first and last view, and Advance and Rewind by a count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern di* CloneBufferView(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBufferRange(di* buffer, sbyte* first, sbyte* last);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetBufferBegin(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyBufferRange(di* buffer, sbyte* first, sbyte* next, sbyte* last);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetBufferCurrent(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetBufferEnd(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AdvanceBuffer(di* buffer, int count);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RewindBuffer(di* buffer, int count);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetBufferNext(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetBufferLast(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetBufferFirst(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetBufferView(di* buffer);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CSqlBlob* CloneBlob(CSqlBlob* blob);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeBlob(CSqlBlob* blob);

	/// <summary>
	/// ReleaseGtCount casts its argument to sp_counted_base and calls this.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ReleaseCountedBase(sp_counted_base* counted);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CGlobalParameters* GetGlobalParameters();

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetResultColumnCount(ad* results);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryGetResultParameter(ad* results, CSqlParBase** parameter, ulong* index);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryGetResultRow(ad* results, ulong row, ulong* index);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ResetResultCursor(ad* results);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearResultCursor(ad* results);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern ad* CloneResultCursor(ad* results);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeStreamBuffer(ho* stream);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern ho* WriteStreamRange(ho* stream, basic_string* text, int mode, int protection);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ft* ReadStreamUInt(ft* stream, uint* value);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void AcquireReadLock(Thread.ReadLock* readLock);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Thread.ReadLock* InitReadLock(Thread.ReadLock* readLock, Thread.ReadWriteLock* readWriteLock);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CMdColumn* GetMetadataColumn(CSqlParBase* parameter);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteCriticalSection(Thread.CriticalSection* section);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeCString(sbyte* text);

	/// <summary>
	/// Writes value in the given radix into buffer and returns a char pointer. The buffer must be
	/// large enough for the digits, a sign and the terminator.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* IntToAscii(int value, sbyte* buffer, int radix);

	/// <summary>
	/// lstrcatA and lstrcpyA write into destination without being told its size, so the caller must
	/// supply a buffer large enough for the result and terminator. CopyAnsiStringLimited takes an
	/// explicit maxLength.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* lstrcatA(sbyte* destination, sbyte* source);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* lstrcpyA(sbyte* destination, sbyte* source);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* CopyAnsiStringLimited(sbyte* destination, sbyte* source, int maxLength);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int lstrlenA(sbyte* text);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern in_place_init_t* InitInPlaceOptional(in_place_init_t* tag, in_place_init_t.init_tag value);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern in_place_init_if_t* InitInPlaceIfOptional(in_place_init_if_t* tag, in_place_init_if_t.init_tag value);

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Runs the C runtime's exit-time cleanup without ending the process. RunExitCallbackAndCleanup
	/// calls it only while isNativeInitialized is true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint milliseconds);

	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// These four are the C runtime's helpers for thread-safe local static initialization: a lock
	/// and unlock pair around the check, a wait for another thread's initialization, and a notify
	/// when it completes.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait_v2();

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	/// <summary>
	/// The body is empty, so calling it has no effect for any observer or connection pointer.
	/// </summary>
	internal unsafe static void ReleaseDatabaseObserver(OdpDatabaseObserver* self, ISqlConnectionImpl* pConn)
	{
	}

	[SecuritySafeCritical]
	internal unsafe static OracleDependency GetDependencyFromHandle(ae* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleDependency)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static OracleDependency GetDependencyFromHandleCopy(ae* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleDependency)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ae* SetDependencyTarget(ae* self, OracleDependency target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDependencyHandle(ae* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ae* AllocDependencyHandle(ae* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	internal unsafe static basic_string* AssignStringHandle(basic_string* self, basic_string* _Right)
	{
		// Self-assignment returns early. Without this check, DisposeString would release the source
		// data before InitStringCopy reads it.
		if (self == _Right)
		{
			return self;
		}
		// DisposeString runs before InitStringCopy, so self holds no old data when the copy is
		// made. The method returns self so that assignments can be chained.
		DisposeString(self);
		InitStringCopy(self, _Right);
		return self;
	}

	internal unsafe static cd* GetAllocatorRef(cd* self)
	{
		return self;
	}

	internal unsafe static void DisposeBxty(cf._Bxty* self)
	{
	}

	internal unsafe static void DisposeCe(ce* self)
	{
	}

	/// <summary>
	/// memmove copies correctly even when the two ranges overlap. The return value is the
	/// destination, _First1.
	/// </summary>
	internal unsafe static sbyte* CopyCharRange(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	/// <summary>
	/// long.MaxValue is 9223372036854775807, or 2^63 − 1, so a size that fits in a signed 64-bit
	/// count is the upper limit.
	/// </summary>
	internal unsafe static ulong GetMaxStringSize(basic_string* self)
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Boundary example: a request for 4095 bytes goes to AllocateMemory, while 4096 goes to
	/// AllocateBigBlock. A request for 0 returns null without calling either, so callers must
	/// accept null for an empty request.
	/// </summary>
	internal unsafe static void* AllocateAligned(ulong _Bytes)
	{
		if (_Bytes == 0L)
		{
			return null;
		}
		// Requests of 4096 bytes or more go through AllocateBigBlock. Smaller ones use
		// AllocateMemory directly. Memory must be freed by the matching path, so the same size must
		// be passed when releasing it.
		if (_Bytes >= 4096)
		{
			return AllocateBigBlock(_Bytes);
		}
		return AllocateMemory(_Bytes);
	}

	/// <summary>
	/// Reads the count through the pointer and forwards it to AllocateAligned. The allocator
	/// argument _Al is not read, and a count of 0 yields null.
	/// </summary>
	internal unsafe static sbyte* AllocateFromCount(cd* _Al, ulong* _Count)
	{
		return (sbyte*)AllocateAligned(*_Count);
	}

	/// <summary>
	/// The block is one byte larger than the value left in *_Capacity. For example, with a capacity
	/// of 15, AllocateAligned receives 16 and *_Capacity reads 15 again on return. With
	/// ulong.MaxValue the increment wraps to 0, AllocateAligned returns null, and the decrement
	/// restores the original value.
	/// </summary>
	internal unsafe static sbyte* AllocateWithGrowth(cd* _Al, ulong* _Capacity)
	{
		*_Capacity += 1;
		void* result = AllocateAligned(*_Capacity);
		*_Capacity -= 1;
		return (sbyte*)result;
	}

	internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// No memory is allocated and _Size is not read. The placement address is returned as is, and
	/// any construction happens in the caller.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Copies the 8-byte pointer value stored at source into _Obj. Only the pointer is copied, not
	/// the characters it points to.
	/// </summary>
	internal unsafe static void AssignPointer(sbyte** _Obj, sbyte** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal unsafe static int* GetIntPointer(co* _Source)
	{
		return (int*)_Source;
	}

	/// <summary>
	/// Subtracting is done by adding the negated operand. For example, _Operand 3 becomes -3.
	/// Negating int.MinValue gives int.MinValue again in unchecked arithmetic, so that operand adds
	/// rather than subtracts.
	/// </summary>
	internal unsafe static int AtomicSubtract(ca* self, int _Operand, memory_order _Order)
	{
		return AtomicFetchOp((bz*)self, -_Operand, _Order);
	}

	internal unsafe static sbyte* GetCharPointer(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static ISqlDatabaseImpl* CreateOdpDatabase(OdpInterfaceFactory* self)
	{
		// The block size, 200 bytes, must equal both the size InitOdpSqlDatabase builds into and
		// the size passed to delete. If AllocateMemory returns null, the method returns null
		// without calling the constructor.
		COdpSqlDatabase* ptr = (COdpSqlDatabase*)AllocateMemory(200uL);
		// flag becomes true only once the constructor (InitOdpSqlDatabase) has returned. If the
		// constructor throws, the finally block frees the raw memory, so a half-built object does
		// not leak.
		bool flag = false;
		COdpSqlDatabase* result;
		try
		{
			if (ptr != null)
			{
				result = InitOdpSqlDatabase(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 200uL);
			}
		}
		return (ISqlDatabaseImpl*)result;
	}

	/// <summary>
	/// Same allocate, construct and free-on-throw sequence as CreateOdpDatabase, with a 272-byte
	/// block and InitOdpSqlStoredProcedure. A null allocation returns null.
	/// </summary>
	internal unsafe static ISqlStatementImpl* CreateOdpStoredProcedure(OdpInterfaceFactory* self)
	{
		COdpSqlStoredProcedure* ptr = (COdpSqlStoredProcedure*)AllocateMemory(272uL);
		bool flag = false;
		COdpSqlStoredProcedure* result;
		try
		{
			if (ptr != null)
			{
				result = InitOdpSqlStoredProcedure(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 272uL);
			}
		}
		return (ISqlStatementImpl*)result;
	}

	/// <summary>
	/// Uses a 328-byte block. The connection, database id and create-on-execute flag go to
	/// InitOdpSqlDynStatement unchanged, and a null allocation returns null without running the
	/// constructor.
	/// </summary>
	internal unsafe static ISqlStatementImpl* CreateOdpDynStatement(OdpInterfaceFactory* self, ISqlConnectionImpl* pConnectionImpl, uint dwDbId, [MarshalAs(UnmanagedType.U1)] bool bCreateOnExecute)
	{
		COdpSqlDynStatement* ptr = (COdpSqlDynStatement*)AllocateMemory(328uL);
		bool flag = false;
		COdpSqlDynStatement* result;
		try
		{
			if (ptr != null)
			{
				result = InitOdpSqlDynStatement(ptr, pConnectionImpl, dwDbId, bCreateOnExecute);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 328uL);
			}
		}
		return (ISqlStatementImpl*)result;
	}

	internal unsafe static ISqlStatementImpl* CreateOdpDynStatementEx(OdpInterfaceFactory* self, ISqlConnectionImpl* pConnectionImpl, uint dwDbId, [MarshalAs(UnmanagedType.U1)] bool bCreateOnExecute)
	{
		// Same size as the non-Ex dynamic statement, but a different constructor
		// (InitOdpSqlDynStatementEx).
		COdpSqlDynStatementEx* ptr = (COdpSqlDynStatementEx*)AllocateMemory(328uL);
		bool flag = false;
		COdpSqlDynStatementEx* result;
		try
		{
			if (ptr != null)
			{
				result = InitOdpSqlDynStatementEx(ptr, pConnectionImpl, dwDbId, bCreateOnExecute);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 328uL);
			}
		}
		return (ISqlStatementImpl*)result;
	}

	/// <summary>
	/// Returns DB_INTERFACE_ODP for any factory pointer. The factory is not read.
	/// </summary>
	internal unsafe static DbInterfaceFactory.DbInterface GetInterfaceKind(OdpInterfaceFactory* self)
	{
		return DbInterfaceFactory.DbInterface.DB_INTERFACE_ODP;
	}

	internal unsafe static void DisposeNoGrouping(NoGrouping* self)
	{
		// Works only because a NoGrouping starts with a cv string buffer at offset 0, so the cast
		// pointer addresses that buffer.
		DisposeStringBuffer((cv*)self);
	}

	/// <summary>
	/// The body is empty, so the exception passed in is dropped and no state changes.
	/// </summary>
	internal unsafe static void OnParameterError(COdpParBase* self, Exception ex)
	{
	}

	[SecuritySafeCritical]
	internal unsafe static OracleParameter GetParameterFromHandle(cw* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleParameter)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeParameterHandle(cw* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	internal unsafe static dn* GetSequenceValue(dn* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsCharEqualSByte(sbyte _Left, sbyte _Right)
	{
		return _Left == _Right;
	}

	/// <summary>
	/// Maps the end-of-file value to 0 and leaves every other value unchanged. For example,
	/// NormalizeMeta(GetEofValue()) gives 0, and NormalizeMeta(65) gives 65.
	/// </summary>
	internal static int NormalizeMeta(int _Meta)
	{
		int result;
		if (_Meta == -1)
		{
			result = 0;
		}
		else
		{
			result = _Meta;
		}
		return result;
	}

	/// <summary>
	/// Compares the two stored pointer values as unsigned 64-bit addresses and returns the location
	/// holding the larger one. On a tie the left location is returned.
	/// </summary>
	internal unsafe static sbyte** MaxPointer(sbyte** _Left, sbyte** _Right)
	{
		sbyte** result;
		if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right))
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	/// <summary>
	/// Keeps only the low 8 bits. For example, 255 becomes -1, 256 becomes 0, and 65 stays 65.
	/// </summary>
	internal static sbyte ToSByte(int _Meta)
	{
		return (sbyte)_Meta;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsIntEqual(int _Left, int _Right)
	{
		return _Left == _Right;
	}

	/// <summary>
	/// The cast goes through byte, so every result lies in 0 to 255. For example, (sbyte)-1 becomes
	/// 255, which can never equal the -1 that GetEofValue returns.
	/// </summary>
	internal static int ToIntFromChar(sbyte _Ch)
	{
		return (byte)_Ch;
	}

	/// <summary>
	/// -1 lies outside the 0 to 255 range that ToIntFromChar produces, so it cannot be mistaken for
	/// a character.
	/// </summary>
	internal static int GetEofValue()
	{
		return -1;
	}

	internal unsafe static sbyte* GetCharPointerCopy(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Both binary getters return the same constant and ignore the parameter's state.
	/// </summary>
	internal unsafe static short GetBinaryOdpType(COdpParBinary* self)
	{
		return -2;
	}

	internal unsafe static short GetBinaryOdpTypeIndicator(COdpParBinary* self)
	{
		return -2;
	}

	internal unsafe static void SetBinaryValue(COdpParBinary* self, basic_string* str)
	{
		// Works because a COdpParBinary begins with its COdpParBase part, so the cast pointer
		// addresses the base. SetClobValue, SetLongBinaryValue and SetXmlTypeValue use the same
		// forwarding.
		SetBaseValue((COdpParBase*)self, str);
	}

	[SecuritySafeCritical]
	internal unsafe static ValueType GetValueTypeFromHandle(ee* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (ValueType)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeValueTypeHandle(ee* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Replaces the target of the handle in the cw view of the slot and disposes the old target
	/// first. For example, if the slot holds A and B is assigned, A.Dispose() runs and the target
	/// becomes B. Assigning A while A is held does nothing, and A is not disposed. Assigning null
	/// disposes the old target and leaves a null target. The handle value itself never changes, so
	/// the slot must already hold a live handle.
	/// </summary>
	internal unsafe static void AssignParameterHandle(cu* self, OracleParameter _new_ptr)
	{
		if (GetParameterFromHandle((cw*)self) != _new_ptr)
		{
			int num2;
			if (GetParameterFromHandle((cw*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleParameter oracleParameter = GetParameterFromHandle((cw*)self);
				if (oracleParameter != null)
				{
					((IDisposable)oracleParameter).Dispose();
				}
			}
			SetParameterTarget((cw*)self, _new_ptr);
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static cw* SetParameterTarget(cw* self, OracleParameter target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	/// <summary>
	/// Bit parameters report a fixed type code from both getters and a size of 1 byte, whatever the
	/// bound value.
	/// </summary>
	internal unsafe static short GetBitOdpType(COdpParBit* self)
	{
		return -7;
	}

	internal unsafe static short GetBitOdpTypeIndicator(COdpParBit* self)
	{
		return -7;
	}

	internal unsafe static long GetBitSize(COdpParBit* self)
	{
		return 1L;
	}

	[SecuritySafeCritical]
	internal unsafe static ValueType GetValueTypeHandle(eg* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (ValueType)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeValueTypeHandleCopy(eg* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// The two character getters return different constants. GetStringOdpType and GetStringSqlType
	/// return the same pair, 1 and 12.
	/// </summary>
	internal unsafe static short GetCharOdpType(COdpParChar* self)
	{
		return 1;
	}

	internal unsafe static short GetCharSqlType(COdpParChar* self)
	{
		return 12;
	}

	[SecuritySafeCritical]
	internal unsafe static string GetStringFromHandle(ei* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (string)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeStringHandle(ei* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// The CLOB getters return different constants from each other, unlike the binary pair, which
	/// returns the same value twice.
	/// </summary>
	internal unsafe static short GetClobOdpType(COdpParCLOB* self)
	{
		return -2;
	}

	internal unsafe static short GetClobOdpTypeIndicator(COdpParCLOB* self)
	{
		return -1;
	}

	/// <summary>
	/// The length comes from the base parameter through GetSqlParameterLength, not from a fixed
	/// value. GetLongBinaryLength and GetXmlTypeLength use the same call.
	/// </summary>
	internal unsafe static long GetClobLength(COdpParCLOB* self)
	{
		return GetSqlParameterLength((CSqlParBase*)self);
	}

	internal unsafe static void SetClobValue(COdpParCLOB* self, basic_string* str)
	{
		SetBaseValue((COdpParBase*)self, str);
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the ej slot read through its
	/// ek view and an OracleClob target. Reassigning the object already held neither disposes it
	/// nor changes the slot.
	/// </summary>
	internal unsafe static void AssignClobHandle(ej* self, OracleClob _new_ptr)
	{
		if (GetClobFromHandle((ek*)self) != _new_ptr)
		{
			int num2;
			if (GetClobFromHandle((ek*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleClob oracleClob = GetClobFromHandle((ek*)self);
				if (oracleClob != null)
				{
					((IDisposable)oracleClob).Dispose();
				}
			}
			SetClobTarget((ek*)self, _new_ptr);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static OracleClob GetClobFromHandle(ek* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleClob)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ek* SetClobTarget(ek* self, OracleClob target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeClobHandle(ek* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// The reported size of 8 bytes matches a double, the type CreateDoubleParameter binds.
	/// </summary>
	internal unsafe static short GetDoubleOdpType(COdpParDouble* self)
	{
		return 8;
	}

	internal unsafe static short GetDoubleSqlType(COdpParDouble* self)
	{
		return 8;
	}

	internal unsafe static long GetDoubleSize(COdpParDouble* self)
	{
		return 8L;
	}

	/// <summary>
	/// Geometry parameters report a length of 0 from GetGeometryLength, whatever the bound data.
	/// </summary>
	internal unsafe static short GetGeometryOdpType(COdpParGeometry* self)
	{
		return -2;
	}

	internal unsafe static short GetGeometryOdpTypeIndicator(COdpParGeometry* self)
	{
		return -4;
	}

	internal unsafe static long GetGeometryLength(COdpParGeometry* self)
	{
		return 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static SDO_GEOMETRY GetSdoGeometryFromHandle(em* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (SDO_GEOMETRY)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static SDO_GEOMETRY GetSdoGeometryFromHandleCopy(em* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (SDO_GEOMETRY)gCHandle.Target;
	}

	/// <summary>
	/// Sets self's target to source's current target. Both slots keep their own handle values, and
	/// no handle is allocated or freed, so both must already hold live handles. The previous target
	/// of self is not disposed.
	/// </summary>
	internal unsafe static em* CopySdoGeometryHandle(em* self, em* source)
	{
		SDO_GEOMETRY sDO_GEOMETRY = GetSdoGeometryFromHandleCopy(source);
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = sDO_GEOMETRY;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static em* SetSdoGeometryTarget(em* self, SDO_GEOMETRY target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeSdoGeometryHandle(em* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Unlike AllocDependencyHandle and AllocStringHandle, this creates the handle with its target
	/// already set. The old slot value is overwritten, so the slot must not hold a live handle.
	/// </summary>
	internal unsafe static em* AllocSdoGeometryHandle(em* self, SDO_GEOMETRY target)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(target);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// 4611686018427387903 is 2^62 − 1, the same as ulong.MaxValue / 4 rounded down, so multiplying
	/// any count up to it by 4 stays within 64 bits.
	/// </summary>
	internal unsafe static ulong GetMaxSize(eq* self)
	{
		return 4611686018427387903uL;
	}

	/// <summary>
	/// 2305843009213693951 is 2^61 − 1, the same as ulong.MaxValue / 8 rounded down, so any count
	/// up to it times 8 fits in 64 bits.
	/// </summary>
	internal unsafe static ulong GetMaxSizeAlt(er* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static void DestroyDoubles(et* self, double* _Ptr, ulong _Count)
	{
		// The byte count is _Count * 8. For example, 10 doubles give 80 bytes, and 600 doubles
		// give 4800 bytes, which is above the 4096-byte threshold used by AllocateAligned.
		DeallocateAligned(_Ptr, _Count * 8);
	}

	/// <summary>
	/// Copies 4 bytes through int pointers. The bit pattern is unchanged, so values above
	/// int.MaxValue survive intact.
	/// </summary>
	internal unsafe static void AssignUInt(uint* _Obj, uint* source)
	{
		*(int*)_Obj = *(int*)source;
	}

	/// <summary>
	/// The body is empty, so the range is left untouched.
	/// </summary>
	internal unsafe static void DestroyUInts(uint* _First, uint* _Last, es* _Al)
	{
	}

	internal unsafe static void AssignDouble(double* _Obj, double* source)
	{
		*_Obj = *source;
	}

	internal unsafe static void DestroyDoubleRange(double* _First, double* _Last, et* _Al)
	{
	}

	/// <summary>
	/// The byte count is _Count * 4. For example, 1024 uints give exactly 4096 bytes.
	/// </summary>
	internal unsafe static void DeallocUInts(es* self, uint* _Ptr, ulong _Count)
	{
		DeallocateAligned(_Ptr, _Count * 4);
	}

	/// <summary>
	/// Long-binary parameters share their type code with binary parameters but report a different
	/// indicator constant.
	/// </summary>
	internal unsafe static short GetLongBinaryOdpType(COdpParLongBinary* self)
	{
		return -2;
	}

	internal unsafe static short GetLongBinaryOdpTypeIndicator(COdpParLongBinary* self)
	{
		return -4;
	}

	internal unsafe static long GetLongBinaryLength(COdpParLongBinary* self)
	{
		return GetSqlParameterLength((CSqlParBase*)self);
	}

	internal unsafe static void SetLongBinaryValue(COdpParLongBinary* self, basic_string* str)
	{
		SetBaseValue((COdpParBase*)self, str);
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the ew slot read through its
	/// ey view and an OracleBlob target.
	/// </summary>
	internal unsafe static void AssignBlobHandle(ew* self, OracleBlob _new_ptr)
	{
		if (GetBlobFromHandle((ey*)self) != _new_ptr)
		{
			int num2;
			if (GetBlobFromHandle((ey*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleBlob oracleBlob = GetBlobFromHandle((ey*)self);
				if (oracleBlob != null)
				{
					((IDisposable)oracleBlob).Dispose();
				}
			}
			SetBlobTarget((ey*)self, _new_ptr);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static OracleBlob GetBlobFromHandle(ey* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleBlob)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ey* SetBlobTarget(ey* self, OracleBlob target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeBlobHandle(ey* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Both index setters have empty bodies, so the index is not stored.
	/// </summary>
	internal unsafe static void SetRefCursorIndex(COdpParRefCursor* self, uint index)
	{
	}

	internal unsafe static void SetRefCursorIndexCopy(COdpParRefCursor* self, uint index)
	{
	}

	/// <summary>
	/// Returns true for every statement and parameter index, without reading either.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRefCursorBound(COdpParRefCursor* self, COdpSqlStatement* odpStatement, uint paramIndex)
	{
		return true;
	}

	/// <summary>
	/// Ref-cursor parameters report the same constant from both type getters and a length of 0.
	/// </summary>
	internal unsafe static short GetRefCursorOdpType(COdpParRefCursor* self)
	{
		return 99;
	}

	internal unsafe static short GetRefCursorOdpTypeIndicator(COdpParRefCursor* self)
	{
		return 99;
	}

	internal unsafe static long GetRefCursorLength(COdpParRefCursor* self)
	{
		return 0L;
	}

	/// <summary>
	/// The size of 4 bytes matches an int, the type CreateIntParameter binds through COdpParSLong.
	/// </summary>
	internal unsafe static short GetSLongOdpType(COdpParSLong* self)
	{
		return -16;
	}

	internal unsafe static short GetSLongSqlType(COdpParSLong* self)
	{
		return 4;
	}

	internal unsafe static long GetSLongSize(COdpParSLong* self)
	{
		return 4L;
	}

	/// <summary>
	/// The size of 2 bytes matches a short, the type CreateShortParameter binds.
	/// </summary>
	internal unsafe static short GetSShortOdpType(COdpParSShort* self)
	{
		return -15;
	}

	internal unsafe static short GetSShortSqlType(COdpParSShort* self)
	{
		return 5;
	}

	internal unsafe static long GetSShortSize(COdpParSShort* self)
	{
		return 2L;
	}

	internal unsafe static short GetStringOdpType(COdpParString* self)
	{
		return 1;
	}

	internal unsafe static short GetStringSqlType(COdpParString* self)
	{
		return 12;
	}

	/// <summary>
	/// The size of 16 bytes matches _SYSTEMTIME, which holds eight 2-byte fields and is the type
	/// CreateTimeStampParameter binds.
	/// </summary>
	internal unsafe static short GetTimeStampOdpType(COdpParTimeStamp* self)
	{
		return 93;
	}

	internal unsafe static short GetTimeStampSqlType(COdpParTimeStamp* self)
	{
		return 93;
	}

	internal unsafe static long GetTimeStampSize(COdpParTimeStamp* self)
	{
		return 16L;
	}

	[SecuritySafeCritical]
	internal unsafe static ValueType GetValueTypeFromHandleAlt(fa* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (ValueType)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeValueTypeHandleAlt(fa* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Reports a size of 8 bytes, matching the ulong that CreateUInt64Parameter binds. The ODP type
	/// code it returns equals the one the string and character getters return.
	/// </summary>
	internal unsafe static short GetUInt64OdpType(COdpParUInt64* self)
	{
		return 1;
	}

	internal unsafe static short GetUInt64SqlType(COdpParUInt64* self)
	{
		return 3;
	}

	internal unsafe static long GetUInt64Size(COdpParUInt64* self)
	{
		return 8L;
	}

	/// <summary>
	/// The size of 4 bytes matches the uint that CreateUIntParameter binds through COdpParULong.
	/// </summary>
	internal unsafe static short GetULongOdpType(COdpParULong* self)
	{
		return -18;
	}

	internal unsafe static short GetULongSqlType(COdpParULong* self)
	{
		return 4;
	}

	internal unsafe static long GetULongSize(COdpParULong* self)
	{
		return 4L;
	}

	/// <summary>
	/// The size of 2 bytes matches the ushort that CreateUShortParameter binds.
	/// </summary>
	internal unsafe static short GetUShortOdpType(COdpParUShort* self)
	{
		return -17;
	}

	internal unsafe static short GetUShortSqlType(COdpParUShort* self)
	{
		return 5;
	}

	internal unsafe static long GetUShortSize(COdpParUShort* self)
	{
		return 2L;
	}

	/// <summary>
	/// XML parameters return the same pair of constants as the CLOB getters, and they take their
	/// length from GetSqlParameterLength in the same way.
	/// </summary>
	internal unsafe static short GetXmlTypeOdpType(COdpParXmlType* self)
	{
		return -2;
	}

	internal unsafe static short GetXmlTypeOdpTypeIndicator(COdpParXmlType* self)
	{
		return -1;
	}

	internal unsafe static long GetXmlTypeLength(COdpParXmlType* self)
	{
		return GetSqlParameterLength((CSqlParBase*)self);
	}

	internal unsafe static void SetXmlTypeValue(COdpParXmlType* self, basic_string* str)
	{
		SetBaseValue((COdpParBase*)self, str);
	}

	[SecuritySafeCritical]
	internal unsafe static OracleXmlStream GetXmlStreamFromHandle(fe* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleXmlStream)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeXmlStreamHandle(fe* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static OracleXmlType GetXmlTypeFromHandle(ff* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleXmlType)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeXmlTypeHandle(ff* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the fd slot read through its
	/// ff view and an OracleXmlType target.
	/// </summary>
	internal unsafe static void AssignXmlTypeHandle(fd* self, OracleXmlType _new_ptr)
	{
		if (GetXmlTypeFromHandle((ff*)self) != _new_ptr)
		{
			int num2;
			if (GetXmlTypeFromHandle((ff*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleXmlType oracleXmlType = GetXmlTypeFromHandle((ff*)self);
				if (oracleXmlType != null)
				{
					((IDisposable)oracleXmlType).Dispose();
				}
			}
			SetXmlTypeTarget((ff*)self, _new_ptr);
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ff* SetXmlTypeTarget(ff* self, OracleXmlType target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameConnection(COdpSqlConnection* self, ISqlConnectionImpl* pConnection)
	{
		return (void*)self == (void*)pConnection;
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the fm slot read through its
	/// fq view and an OracleTransaction target.
	/// </summary>
	internal unsafe static void AssignTransactionHandle(fm* self, OracleTransaction _new_ptr)
	{
		if (GetTransactionFromHandle((fq*)self) != _new_ptr)
		{
			int num2;
			if (GetTransactionFromHandle((fq*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleTransaction oracleTransaction = GetTransactionFromHandle((fq*)self);
				if (oracleTransaction != null)
				{
					((IDisposable)oracleTransaction).Dispose();
				}
			}
			SetTransactionTarget((fq*)self, _new_ptr);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static object GetObjectFromHandle(fo* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeObjectHandle(fo* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static OracleCommand GetCommandFromHandle(fp* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleCommand)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeCommandHandle(fp* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static OracleTransaction GetTransactionFromHandle(fq* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleTransaction)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static fq* SetTransactionTarget(fq* self, OracleTransaction target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeTransactionHandle(fq* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static OracleConnection GetConnectionFromHandle(fr* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleConnection)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeConnectionHandle(fr* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the fn slot read through its
	/// fr view. Disposing the old OracleConnection happens before the new one is stored.
	/// </summary>
	internal unsafe static void AssignConnectionHandle(fn* self, OracleConnection _new_ptr)
	{
		if (GetConnectionFromHandle((fr*)self) != _new_ptr)
		{
			int num2;
			if (GetConnectionFromHandle((fr*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleConnection oracleConnection = GetConnectionFromHandle((fr*)self);
				if (oracleConnection != null)
				{
					((IDisposable)oracleConnection).Dispose();
				}
			}
			SetConnectionTarget((fr*)self, _new_ptr);
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static fr* SetConnectionTarget(fr* self, OracleConnection target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	/// <summary>
	/// Returns null for every argument combination. CreateOdpDatabaseObserver is the version that
	/// allocates an observer.
	/// </summary>
	internal unsafe static IDatabaseObserver* CreateDatabaseObserver(ISqlDatabaseImpl* self, [MarshalAs(UnmanagedType.U1)] bool isNotifiedOnce, int timeout, [MarshalAs(UnmanagedType.U1)] bool isPersistent)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool OnDatabaseError(COdpSqlDatabase* self, uint dwErrorCode)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool OnDatabaseConnect(COdpSqlDatabase* self, uint dwConnectCount)
	{
		return false;
	}

	internal unsafe static void ResetDatabase(COdpSqlDatabase* self)
	{
	}

	internal unsafe static eDbms GetDbmsType(COdpSqlDatabase* self)
	{
		return eDbms.DBMS_ORACLE;
	}

	/// <summary>
	/// Uses a 40-byte block. The notify-once flag, timeout and persistence flag go to
	/// InitOdpDatabaseObserver unchanged, and a null allocation returns null without running the
	/// constructor.
	/// </summary>
	internal unsafe static IDatabaseObserver* CreateOdpDatabaseObserver(COdpSqlDatabase* self, [MarshalAs(UnmanagedType.U1)] bool isNotifiedOnce, int timeout, [MarshalAs(UnmanagedType.U1)] bool isPersistent)
	{
		OdpDatabaseObserver* ptr = (OdpDatabaseObserver*)AllocateMemory(40uL);
		bool flag = false;
		OdpDatabaseObserver* result;
		try
		{
			if (ptr != null)
			{
				result = InitOdpDatabaseObserver(ptr, isNotifiedOnce, timeout, isPersistent);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 40uL);
			}
		}
		return (IDatabaseObserver*)result;
	}

	/// <summary>
	/// Works because a gc optional starts with a gh part, so ResetOptional acts on it through the
	/// cast.
	/// </summary>
	internal unsafe static void ResetOptionalLocale(gc* self)
	{
		ResetOptional((gh*)self);
	}

	internal unsafe static sbyte* GetDynStatementString(COdpSqlDynStatement* self, sbyte** szString1, sbyte* szString2, int* iMaxLength)
	{
		return null;
	}

	internal unsafe static void DisposeStreamHandle(ge* self)
	{
		// The slot holds a raw value, and zero means nothing is held. DeleteHeldStream runs only
		// for a nonzero value.
		ulong num = (ulong)(*(long*)self);
		if (num != 0)
		{
			DeleteHeldStream(num, 1u);
		}
	}

	internal unsafe static void DisposeGg(gg* self)
	{
		brg(self);
	}

	/// <summary>
	/// The byte count is _Count * 144. For example, 3 elements give 432 bytes.
	/// </summary>
	internal unsafe static void DestroyGjRange(gi* self, gj* _Ptr, ulong _Count)
	{
		DeallocateAligned(_Ptr, _Count * 144);
	}

	/// <summary>
	/// 128102389400760775 is ulong.MaxValue / 144 rounded down. Multiplied by 144 it gives
	/// 18446744073709551600, which still fits in 64 bits, so counts up to it never overflow the
	/// byte math in DestroyGjRange.
	/// </summary>
	internal unsafe static ulong GetGgMaxSize(gg* self)
	{
		return 128102389400760775uL;
	}

	/// <summary>
	/// The body is empty, so nothing is written to the stream.
	/// </summary>
	internal unsafe static void WriteVoidPointer(cx* os, void* x)
	{
	}

	/// <summary>
	/// x points to a location that holds a char pointer. That location is read once, and the
	/// characters it addresses are written as a C string.
	/// </summary>
	internal unsafe static void WriteLongPointer(cx* os, void* x)
	{
		WriteStreamCString(os, *(sbyte**)x);
	}

	internal unsafe static void ReleaseGtCount(gt* self)
	{
		ReleaseCountedBase((sp_counted_base*)self);
	}

	internal unsafe static gf** PassFormatArg(gq.No_Op* self, gf** arg)
	{
		return arg;
	}

	internal unsafe static void ResetHd(hd* self)
	{
	}

	/// <summary>
	/// Same 2^62 − 1 limit as GetMaxSize, so any count up to it times 4 fits in 64 bits.
	/// </summary>
	internal unsafe static ulong GetHbMaxSize(hb* self)
	{
		return 4611686018427387903uL;
	}

	/// <summary>
	/// Stores _Parg in the first 8 bytes of self and returns self. _Pstring is not read.
	/// </summary>
	internal unsafe static ga* AssignGaPointer(ga* self, sbyte* _Parg, _Container_base0* _Pstring)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Stores the facet pointer and overwrites any pointer already held without releasing it.
	/// </summary>
	internal unsafe static dr* AssignFacetPointer(dr* self, _Facet_base* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	/// <summary>
	/// Hands ownership to the caller: the stored pointer is returned and the slot is zeroed, so a
	/// second call returns null.
	/// </summary>
	internal unsafe static _Facet_base* ReleaseFacetPointer(dr* self)
	{
		_Facet_base* facet = (_Facet_base*)(*(long*)self);
		*(long*)self = 0L;
		return facet;
	}

	/// <summary>
	/// Bit 0 of flags decides whether the 16-byte block itself is freed after DisposeLocale. For
	/// example, flags 1 disposes and frees, and flags 0 only disposes. The returned pointer is self
	/// either way, so after freeing it must not be dereferenced.
	/// </summary>
	internal unsafe static void* DeleteLocale(std.locale* self, uint flags)
	{
		DisposeLocale(self);
		if ((flags & 1) != 0)
		{
			delete(self, 16uL);
		}
		return self;
	}

	internal unsafe static void DestroyUIntRange(uint* _First, uint* _Last, hc* _Al)
	{
	}

	/// <summary>
	/// Same arithmetic as DeallocUInts: _Count * 4 bytes.
	/// </summary>
	internal unsafe static void DeallocUIntRange(hc* self, uint* _Ptr, ulong _Count)
	{
		DeallocateAligned(_Ptr, _Count * 4);
	}

	internal unsafe static void DisposeHb(hb* self)
	{
		bwa(self);
	}

	/// <summary>
	/// Treats a gz as an hb, so both disposers run the same bwa call.
	/// </summary>
	internal unsafe static void DisposeGz(gz* self)
	{
		bwa((hb*)self);
	}

	/// <summary>
	/// This and the COdpSqlStatement members after it, up to TryBindStatementColumnEx, return fixed
	/// values (false, 0, -1 or null) or do nothing, whatever arguments they receive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FetchColumnsAndData(COdpSqlStatement* self, cp* columns, cq* data)
	{
		return false;
	}

	internal unsafe static int GetStatementValue(COdpSqlStatement* self, void* p)
	{
		return 0;
	}

	internal unsafe static int FetchWithOffset(COdpSqlStatement* self, FetchType type, int iOffset)
	{
		return 0;
	}

	internal unsafe static short GetStatementOdpType(COdpSqlStatement* self)
	{
		return -1;
	}

	internal unsafe static short GetStatementOdpTypeIndicator(COdpSqlStatement* self)
	{
		return -1;
	}

	internal unsafe static int GetMdColumnIndex(COdpSqlStatement* self, CMdColumn* pMdColumn)
	{
		return 0;
	}

	internal unsafe static int GetMdColumnIndexAlt(COdpSqlStatement* self, CMdColumn* pMdColumn)
	{
		return 0;
	}

	internal unsafe static int GetStatementCount(COdpSqlStatement* self)
	{
		return 0;
	}

	internal unsafe static int GetStatementCountOffset(COdpSqlStatement* self, void* pOffset)
	{
		return 0;
	}

	internal unsafe static void SetStatementPrefix(COdpSqlStatement* self, sbyte* pszPrefix)
	{
	}

	internal unsafe static void SetStatementCalPrefix(COdpSqlStatement* self, sbyte* pszCalPrefix)
	{
	}

	internal unsafe static void SetStatementCreated(COdpSqlStatement* self, int bCreated)
	{
	}

	internal unsafe static void SetStatementProcName(COdpSqlStatement* self, sbyte* strSpName)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryBindStatementColumn(COdpSqlStatement* self, CColumnEx* col)
	{
		return false;
	}

	internal unsafe static sbyte* GetStatementString(COdpSqlStatement* self, sbyte** szString1, sbyte* szString2, int* iMaxLength)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TrySetStatementText(COdpSqlStatement* self, sbyte* pszStmt)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatementEmpty(COdpSqlStatement* self)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatementTable(COdpSqlStatement* self, sbyte* pTable)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FetchGdColumnsAndData(COdpSqlStatement* self, gd* columns, cq* data)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FetchWithCallback(COdpSqlStatement* self, FetchCalbackHandler* callbackHandler)
	{
		return false;
	}

	internal unsafe static uint GetStatementFlags(COdpSqlStatement* self)
	{
		return 0u;
	}

	internal unsafe static void SetStatementSql(COdpSqlStatement* self, sbyte* strSQLStatement)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryBindStatementColumnEx(COdpSqlStatement* self, CColumnEx* col)
	{
		return false;
	}

	/// <summary>
	/// First of the parameter factories. Each allocates a fixed block and runs its constructor with
	/// the caller's value pointer, name, parameter type and indicator pointer. It frees the block
	/// if the constructor throws and returns null if allocation fails. Short, unsigned, int,
	/// double, timestamp, bit and 64-bit parameters use 80 bytes.
	/// </summary>
	internal unsafe static CSqlParBase* CreateShortParameter(COdpSqlStatement* self, short* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParSShort* ptr = (COdpParSShort*)AllocateMemory(80uL);
		bool flag = false;
		COdpParSShort* result;
		try
		{
			if (ptr != null)
			{
				result = InitParSShort(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	internal unsafe static CSqlParBase* CreateUShortParameter(COdpSqlStatement* self, ushort* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParUShort* ptr = (COdpParUShort*)AllocateMemory(80uL);
		bool flag = false;
		COdpParUShort* result;
		try
		{
			if (ptr != null)
			{
				result = InitParUShort(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// An int value is bound through the COdpParSLong class, whose size getter reports 4 bytes.
	/// </summary>
	internal unsafe static CSqlParBase* CreateIntParameter(COdpSqlStatement* self, int* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParSLong* ptr = (COdpParSLong*)AllocateMemory(80uL);
		bool flag = false;
		COdpParSLong* result;
		try
		{
			if (ptr != null)
			{
				result = InitParSLong(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// A uint value is bound through the COdpParULong class.
	/// </summary>
	internal unsafe static CSqlParBase* CreateUIntParameter(COdpSqlStatement* self, uint* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParULong* ptr = (COdpParULong*)AllocateMemory(80uL);
		bool flag = false;
		COdpParULong* result;
		try
		{
			if (ptr != null)
			{
				result = InitParULong(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	internal unsafe static CSqlParBase* CreateDoubleParameter(COdpSqlStatement* self, double* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParDouble* ptr = (COdpParDouble*)AllocateMemory(80uL);
		bool flag = false;
		COdpParDouble* result;
		try
		{
			if (ptr != null)
			{
				result = InitParDouble(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Character, string, binary, geometry and CLOB parameters use 88-byte blocks. The explicit
	/// iLength goes to the constructor unchanged.
	/// </summary>
	internal unsafe static CSqlParBase* CreateCharParameter(COdpSqlStatement* self, sbyte* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParChar* ptr = (COdpParChar*)AllocateMemory(88uL);
		bool flag = false;
		COdpParChar* result;
		try
		{
			if (ptr != null)
			{
				result = InitParChar(ptr, pValue, iLength, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 88uL);
			}
		}
		return (CSqlParBase*)result;
	}

	internal unsafe static CSqlParBase* CreateStringParameter(COdpSqlStatement* self, basic_string* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParString* ptr = (COdpParString*)AllocateMemory(88uL);
		bool flag = false;
		COdpParString* result;
		try
		{
			if (ptr != null)
			{
				result = InitParString(ptr, pValue, iLength, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 88uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// The value is a _SYSTEMTIME pointer, and the parameter reports a size of 16 bytes, the size
	/// of that structure.
	/// </summary>
	internal unsafe static CSqlParBase* CreateTimeStampParameter(COdpSqlStatement* self, _SYSTEMTIME* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParTimeStamp* ptr = (COdpParTimeStamp*)AllocateMemory(80uL);
		bool flag = false;
		COdpParTimeStamp* result;
		try
		{
			if (ptr != null)
			{
				result = InitParTimeStamp(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Long-binary parameters need 96 bytes. This overload takes a CSqlBlob.
	/// </summary>
	internal unsafe static CSqlParBase* CreateLongBinaryParameter(COdpSqlStatement* self, CSqlBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParLongBinary* ptr = (COdpParLongBinary*)AllocateMemory(96uL);
		bool flag = false;
		COdpParLongBinary* result;
		try
		{
			if (ptr != null)
			{
				result = InitParLongBinary(ptr, pBlob, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 96uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Same 96-byte COdpParLongBinary as the overload above, but fed from a CBlob, so a different
	/// InitParLongBinary overload is chosen.
	/// </summary>
	internal unsafe static CSqlParBase* CreateLongBinaryParameterFromBlob(COdpSqlStatement* self, CBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParLongBinary* ptr = (COdpParLongBinary*)AllocateMemory(96uL);
		bool flag = false;
		COdpParLongBinary* result;
		try
		{
			if (ptr != null)
			{
				result = InitParLongBinary(ptr, pBlob, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 96uL);
			}
		}
		return (CSqlParBase*)result;
	}

	internal unsafe static CSqlParBase* CreateGeometryParameter(COdpSqlStatement* self, CSqlBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParGeometry* ptr = (COdpParGeometry*)AllocateMemory(88uL);
		bool flag = false;
		COdpParGeometry* result;
		try
		{
			if (ptr != null)
			{
				result = InitParGeometry(ptr, pBlob, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 88uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Binary data arrives as a byte pointer and an explicit iLength, both passed to InitParBinary
	/// unchanged.
	/// </summary>
	internal unsafe static CSqlParBase* CreateBinaryParameter(COdpSqlStatement* self, byte* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParBinary* ptr = (COdpParBinary*)AllocateMemory(88uL);
		bool flag = false;
		COdpParBinary* result;
		try
		{
			if (ptr != null)
			{
				result = InitParBinary(ptr, pValue, iLength, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 88uL);
			}
		}
		return (CSqlParBase*)result;
	}

	internal unsafe static CSqlParBase* CreateBitParameter(COdpSqlStatement* self, byte* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParBit* ptr = (COdpParBit*)AllocateMemory(80uL);
		bool flag = false;
		COdpParBit* result;
		try
		{
			if (ptr != null)
			{
				result = InitParBit(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	internal unsafe static CSqlParBase* CreateUInt64Parameter(COdpSqlStatement* self, ulong* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParUInt64* ptr = (COdpParUInt64*)AllocateMemory(80uL);
		bool flag = false;
		COdpParUInt64* result;
		try
		{
			if (ptr != null)
			{
				result = InitParUInt64(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 80uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Returns 8192 for every statement.
	/// </summary>
	internal unsafe static uint GetStatementMaxLength(COdpSqlStatement* self)
	{
		return 8192u;
	}

	internal unsafe static CSqlParBase* CreateClobParameter(COdpSqlStatement* self, CBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParCLOB* ptr = (COdpParCLOB*)AllocateMemory(88uL);
		bool flag = false;
		COdpParCLOB* result;
		try
		{
			if (ptr != null)
			{
				result = InitParClob(ptr, pBlob, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 88uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Returns null for every argument, so no parameter object is created.
	/// </summary>
	internal unsafe static CSqlParBase* GetNullBlobParameter(COdpSqlStatement* self, CBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		return null;
	}

	/// <summary>
	/// XML parameters need the largest block here, 104 bytes.
	/// </summary>
	internal unsafe static CSqlParBase* CreateXmlTypeParameter(COdpSqlStatement* self, basic_string* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		COdpParXmlType* ptr = (COdpParXmlType*)AllocateMemory(104uL);
		bool flag = false;
		COdpParXmlType* result;
		try
		{
			if (ptr != null)
			{
				result = InitParXmlType(ptr, pValue, pszName, type, pIndicator);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 104uL);
			}
		}
		return (CSqlParBase*)result;
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the hj slot read through its
	/// hk view and an OracleDataReader target.
	/// </summary>
	internal unsafe static void AssignDataReaderHandle(hj* self, OracleDataReader _new_ptr)
	{
		if (GetDataReaderFromHandle((hk*)self) != _new_ptr)
		{
			int num2;
			if (GetDataReaderFromHandle((hk*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleDataReader oracleDataReader = GetDataReaderFromHandle((hk*)self);
				if (oracleDataReader != null)
				{
					((IDisposable)oracleDataReader).Dispose();
				}
			}
			SetDataReaderTarget((hk*)self, _new_ptr);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDataReaderNull(hj* self)
	{
		// Returns true when no reader is held.
		return GetDataReaderFromHandle((hk*)self) == null;
	}

	/// <summary>
	/// Same dispose-then-replace rule as AssignParameterHandle, with the fl slot read through its
	/// fp view and an OracleCommand target.
	/// </summary>
	internal unsafe static void AssignCommandHandle(fl* self, OracleCommand _new_ptr)
	{
		if (GetCommandFromHandle((fp*)self) != _new_ptr)
		{
			int num2;
			if (GetCommandFromHandle((fp*)self) == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			if (num2 != 0)
			{
				OracleCommand oracleCommand = GetCommandFromHandle((fp*)self);
				if (oracleCommand != null)
				{
					((IDisposable)oracleCommand).Dispose();
				}
			}
			SetCommandTarget((fp*)self, _new_ptr);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsCommandNull(fl* self)
	{
		return GetCommandFromHandle((fp*)self) == null;
	}

	/// <summary>
	/// Selects _detail_class._safe_true when a command is held and _detail_class._safe_false
	/// otherwise, so the command's state is not read.
	/// </summary>
	internal unsafe static string GetCommandBoolString(fl* self)
	{
		string result;
		if (GetCommandFromHandle((fp*)self) != null)
		{
			result = _detail_class._safe_true;
		}
		else
		{
			result = _detail_class._safe_false;
		}
		return result;
	}

	[SecuritySafeCritical]
	internal unsafe static OracleDataReader GetDataReaderFromHandle(hk* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		return (OracleDataReader)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static hk* SetDataReaderTarget(hk* self, OracleDataReader target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDataReaderHandle(hk* self)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static fp* SetCommandTarget(fp* self, OracleCommand target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	/// <summary>
	/// Returns result unchanged. Nothing is read from self.
	/// </summary>
	internal unsafe static cd* ReturnAllocator(basic_string* self, cd* result)
	{
		return result;
	}

	/// <summary>
	/// Stores the node pointer returned by FindHashKey in the first 8 bytes of result and returns
	/// result.
	/// </summary>
	internal unsafe static hs* FindHashEntry(hq* self, hs* result, uint* _Keyval)
	{
		*(long*)result = (long)FindHashKey(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Two iterators are equal when they hold the same 8-byte node pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHashIteratorEqual(ht* self, ht* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	internal unsafe static hs* CopyHashIterator(hq* self, hs* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// The value lies 28 bytes past the node address held by the iterator. For example, a node at
	/// 0x1000 gives a value pointer of 0x101C.
	/// </summary>
	internal unsafe static hv* GetHashNodeValue(hs* self)
	{
		return (hv*)(*(long*)self + 28L);
	}

	/// <summary>
	/// 461168601842738790 is ulong.MaxValue / 40 rounded down. Times 40 it gives
	/// 18446744073709551600, which still fits in 64 bits.
	/// </summary>
	internal unsafe static ulong GetHashMaxSize(hq* self)
	{
		return 461168601842738790uL;
	}

	internal unsafe static void AssignHrPointer(hr** _Obj, hr** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// Both stored-procedure members return fixed values, 0 and null, for every call.
	/// </summary>
	internal unsafe static int GetStoredProcOffset(COdpSqlStoredProcedure* self, void* pOffset)
	{
		return 0;
	}

	internal unsafe static sbyte* GetStoredProcName(COdpSqlStoredProcedure* self)
	{
		return null;
	}

	/// <summary>
	/// The message marks a failure that happened while cleaning up after an earlier load failure.
	/// Both exceptions travel inside the thrown ModuleLoadExceptionHandlerException.
	/// </summary>
	internal static void ThrowModuleNestedFailure(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadFailure(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadFailureWithInner(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// RegisterUnloadEvents passes OnAppDomainUnload here, so that handler runs when the module is
	/// uninitialized.
	/// </summary>
	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		// The reason values 0 and 1 yield false, and every other value yields true.
		switch (__scrt_native_dllmain_reason)
		{
		default:
			return true;
		case 0u:
		case 1u:
			return false;
		}
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunExitCallbacks()
	{
		// Returns true in two cases. In the first, HasProcessPart holds and isProcessInitialized is
		// clear. In the second, HasNativePart holds, isNativeInitializedByModule is clear and
		// native startup has not begun. Both conditions use only flags that
		// RunExitCallbackAndCleanup resets.
		return (HasProcessPart() && !isProcessInitialized) || (HasNativePart() && !isNativeInitializedByModule && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsStartupComplete()
	{
		return isStartupComplete;
	}

	/// <summary>
	/// These reset methods return single pieces of lifecycle state to their starting values, 0,
	/// false or Progress.NotStarted. ResetUnloadRegistered and ResetUnloadGuard decide whether
	/// OnAppDomainUnload acts on the next event.
	/// </summary>
	internal static void ResetUnloadRegistered()
	{
		unloadRegistered = 0;
	}

	internal static void ResetUnloadGuard()
	{
		unloadGuard = 0;
	}

	internal static void ResetLoaderLock()
	{
		isLoaderLocked = false;
	}

	internal static void ResetShutdownProgress()
	{
		shutdownProgress = Progress.NotStarted;
	}

	internal static void ResetStartupProgressPrimary()
	{
		startupProgressPrimary = Progress.NotStarted;
	}

	internal static void ResetInitProgress()
	{
		initProgress = Progress.NotStarted;
	}

	internal static void ResetStartupProgressSecondary()
	{
		startupProgressSecondary = Progress.NotStarted;
	}

	[SecuritySafeCritical]
	internal unsafe static void OnDefaultAppDomainLoadFailed(LanguageSupport* self)
	{
		// Sets the failure message before InitializeDefaultDomain runs, so a failure there reports
		// the default-appdomain message.
		SetStringHandleTarget((ei*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* self)
	{
		SetStringHandleTarget((ei*)self, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(OnAppDomainUnload);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal unsafe static int RunExitCallbackAndCleanup(void* cookie)
	{
		// _exit_callback runs while isProcessInitialized is still true. If it throws, none of the
		// flags below are cleared.
		_exit_callback();
		isProcessInitialized = false;
		// _cexit runs only if isNativeInitialized is set. Afterwards the native startup state is
		// set back to uninitialized and isNativeInitialized is cleared, so a second call does not
		// run the native exit code twice.
		if (isNativeInitialized)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			isNativeInitialized = false;
		}
		// isNativeInitializedByModule is cleared last, after all exit work has finished.
		// ShouldRunExitCallbacks reads this flag.
		isNativeInitializedByModule = false;
		return 0;
	}

	/// <summary>
	/// OnAppDomainUnload is the handler RegisterUnloadEvents registers. PrePrepareMethod and the
	/// reliability contract mark it for preparation as constrained-execution code.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[PrePrepareMethod]
	internal static void OnAppDomainUnload([In] object sender, [In] EventArgs args)
	{
		// unloadRegistered is checked first, so while it is 0 the guard stays untouched. When two
		// events race, Interlocked.Exchange returns 0 to one of them only, and the other sees 1
		// and skips the work.
		if (unloadRegistered != 0 && Interlocked.Exchange(ref unloadGuard, 1) == 0)
		{
			// The counter loadCount is read and decremented in one atomic step. Only the caller
			// that takes it to zero goes on to call UninitializeDefaultDomain, so with several
			// loads outstanding the final teardown happens once, after the last one.
			bool flag = Interlocked.Decrement(ref loadCount) == 0;
			// The app exit callbacks run whether or not this was the last count. Only the
			// UninitializeDefaultDomain step depends on the flag.
			RunAppExitCallback();
			if (flag)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Undoes the load count taken by LoadNativeModule. If this cleanup completes, the method
	/// returns and the caller throws the load failure. If the cleanup itself throws, that exception
	/// replaces the load failure.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void HandleLoadFailureCleanup(LanguageSupport* self, Exception innerException)
	{
		try
		{
			// Same counting rule as in OnAppDomainUnload: only the caller that reaches zero runs
			// UninitializeDefaultDomain.
			bool flag = Interlocked.Decrement(ref loadCount) == 0;
			RunAppExitCallback();
			if (flag)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			// The failing cleanup exception becomes the nested exception, and the original load
			// failure stays as the inner one.
			ThrowModuleNestedFailure(innerException, nestedException);
		}
		catch
		{
			// A throw that is not an Exception object leaves no nested exception to record, so
			// null is passed in its place.
			ThrowModuleNestedFailure(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the message handle in the LanguageSupport slot with a null target. It must run
	/// before LoadNativeModule, because SetStringHandleTarget throws on a zeroed slot.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* CreateDependencyHandle(LanguageSupport* self)
	{
		AllocStringHandle((ei*)self);
		return self;
	}

	[SecurityCritical]
	internal unsafe static void FreeDependencyHandleFromSupport(LanguageSupport* self)
	{
		FreeStringHandle((ei*)self);
	}

	/// <summary>
	/// The generic message set here stays in force unless a later step writes its own text to the
	/// same slot. The catch blocks report whatever text is there last, so the ModuleLoadException
	/// names the step reached.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void LoadNativeModule(LanguageSupport* self)
	{
		// flag records whether loadCount has really been incremented. The failure paths use it so
		// they only undo an increment that happened. Without it, a failure before the increment
		// would decrement the counter below its true value.
		bool flag = false;
		// Marks the following try as a constrained execution region, so the runtime prepares its
		// catch code in advance and that code can run without first being compiled at failure
		// time.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetStringHandleTarget((ei*)self, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The try is empty. Code in a finally block is not interrupted by a thread abort, so
			// the increment and the flag assignment complete together or not at all.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref loadCount);
				flag = true;
			}
			// RunLoadSteps does the actual load work. Any exception it throws is caught below after
			// loadCount has already been counted up.
			RunLoadSteps(self);
		}
		catch (Exception innerException)
		{
			// HandleLoadFailureCleanup may throw its own nested-failure exception, and in that
			// case the ThrowModuleLoadFailureWithInner call below is not reached.
			if (flag)
			{
				HandleLoadFailureCleanup(self, innerException);
			}
			ThrowModuleLoadFailureWithInner(GetStringFromHandle((ei*)self), innerException);
		}
		catch
		{
			// Catches throws that are not Exception objects, so no inner exception is available
			// for the ModuleLoadException.
			if (flag)
			{
				HandleLoadFailureCleanup(self, null);
			}
			ThrowModuleLoadFailureWithInner(GetStringFromHandle((ei*)self), null);
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ei* SetStringHandleTarget(ei* self, string target)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)self);
		gCHandle.Target = target;
		return self;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ei* AllocStringHandle(ei* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetThreadDataValue()
	{
		if (threadDataHandle != null)
		{
			IntPtr intPtr = new IntPtr(threadDataHandle);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetThreadDataValue(object value)
	{
		// The stored handle is cleared before AllocThreadDataHandle is called with the new value,
		// so a failure inside AllocThreadDataHandle does not leave the old handle value in place.
		threadDataHandle = null;
		AllocThreadDataHandle(value);
	}

	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	[DebuggerStepThrough]
	internal static bool HasThreadData()
	{
		return GetThreadDataObject() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnsureThreadData()
	{
		if (!HasThreadData())
		{
			SetThreadDataValue(new object());
			// lockDepth is reset only when new data was just created, so an existing nesting count
			// is never lost while data exists.
			lockDepth = 0;
		}
		// Each EnsureThreadData call must be matched by one ReleaseThreadData call. The count
		// decides when FreeThreadDataHandle runs.
		lockDepth++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseThreadData()
	{
		// FreeThreadDataHandle runs only when the count returns to exactly 0. An extra release
		// drives the count negative, and FreeThreadDataHandle does not run again.
		lockDepth--;
		if (lockDepth == 0)
		{
			FreeThreadDataHandle();
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterThreadDataLock()
	{
		// Monitor.Enter on whatever GetThreadDataObject returns. Callers must confirm thread data
		// exists first (see TryEnterThreadDataLock), because entering a monitor on null throws.
		Monitor.Enter(GetThreadDataObject());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitThreadDataLock()
	{
		Monitor.Exit(GetThreadDataObject());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterThreadDataLock()
	{
		bool result = false;
		if (HasThreadData())
		{
			EnterThreadDataLock();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitThreadDataLock()
	{
		bool result = false;
		if (HasThreadData())
		{
			ExitThreadDataLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireThreadData()
	{
		EnsureThreadData();
		return HasThreadData();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseThreadDataScope()
	{
		ReleaseThreadData();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (AcquireThreadData() == true)
		{
			// Allocates 256 bytes for the exit list. At 8 bytes per function pointer that holds 32
			// entries, which matches __exit_list_size below. The pointer is stored encoded with
			// EncodePointer, so readers must call DecodePointer before using it.
			__onexitbegin_m = (delegate*<void>*)EncodePointer(Marshal.AllocHGlobal(256).ToPointer());
			// Begin and end start equal, which means the list is empty. AllocHGlobal throws
			// OutOfMemoryException instead of returning null, so no null check follows.
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32uL;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (AcquireThreadData() == true)
		{
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(Marshal.AllocHGlobal(256).ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
