/*
 * Loads the native module once, in Module1's static constructor, and provides initializers that
 * lay out odp objects in memory the caller supplies. Each Init method first zero-fills its whole
 * struct with default, then sets its own fields, so anything it leaves unset reads as zero.
 * Parameter initializers hand the name, type and indicator to InitSqlParameter, then store the
 * value pointer and, where present, a length. LOB and XML parameters also allocate their managed
 * slots, and every initializer returns the pointer it was given. Four native entry points are
 * declared extern with no managed body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using database;
using odp;
using std;

internal partial class Module1
{
	/// <summary>
	/// The module initializer: starts the module when Module1 is first used.
	/// </summary>
	[SecuritySafeCritical]
	unsafe static Module1()
	{
		// The LanguageSupport lives only for this call, and the finally releases it whether or not
		// LoadNativeModule throws. An exception escaping a static constructor leaves Module1
		// unusable, with every later access throwing TypeInitializationException.
		LanguageSupport languageSupport;
		CreateDependencyHandle(&languageSupport);
		try
		{
			LoadNativeModule(&languageSupport);
		}
		finally
		{
			FreeDependencyHandleFromSupport(&languageSupport);
		}
	}

	/// <summary>
	/// These extern methods have no managed body. PreserveSig keeps each signature exactly as
	/// declared, and SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk
	/// where the runtime performs one.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteHeldStream(ulong self, uint flags);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void brg(gg* self);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bwa(hb* self);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* FindHashKey(hq* self, uint* _Keyval);

	/// <summary>
	/// Clearing all 200 bytes of COdpSqlDatabase, its declared size, is the whole initialization,
	/// so the caller must supply storage at least that large.
	/// </summary>
	internal unsafe static COdpSqlDatabase* InitOdpSqlDatabase(COdpSqlDatabase* self)
	{
		*self = default(COdpSqlDatabase);
		return self;
	}

	internal unsafe static COdpSqlStoredProcedure* InitOdpSqlStoredProcedure(COdpSqlStoredProcedure* self)
	{
		*self = default(COdpSqlStoredProcedure);
		return self;
	}

	/// <summary>
	/// The zero fill comes first so the three fields set after it survive, and the rest of the 328
	/// bytes stays zero. pConnectionImpl is stored as given.
	/// </summary>
	internal unsafe static COdpSqlDynStatement* InitOdpSqlDynStatement(COdpSqlDynStatement* self, ISqlConnectionImpl* pConnectionImpl, uint dwDbId, [MarshalAs(UnmanagedType.U1)] bool bCreateOnExecute)
	{
		*self = default(COdpSqlDynStatement);
		self->pConnectionImpl = pConnectionImpl;
		self->dwDbId = dwDbId;
		self->bCreateOnExecute = bCreateOnExecute;
		return self;
	}

	/// <summary>
	/// Same steps as InitOdpSqlDynStatement, for the Ex layout, which has the same size and leading
	/// fields.
	/// </summary>
	internal unsafe static COdpSqlDynStatementEx* InitOdpSqlDynStatementEx(COdpSqlDynStatementEx* self, ISqlConnectionImpl* pConnectionImpl, uint dwDbId, [MarshalAs(UnmanagedType.U1)] bool bCreateOnExecute)
	{
		*self = default(COdpSqlDynStatementEx);
		self->pConnectionImpl = pConnectionImpl;
		self->dwDbId = dwDbId;
		self->bCreateOnExecute = bCreateOnExecute;
		return self;
	}

	/// <summary>
	/// The dependency slot is allocated after the zero fill; clearing the struct afterwards would
	/// drop the allocated handle.
	/// </summary>
	internal unsafe static OdpDatabaseObserver* InitOdpDatabaseObserver(OdpDatabaseObserver* self, [MarshalAs(UnmanagedType.U1)] bool isNotifiedOnce, int timeout, [MarshalAs(UnmanagedType.U1)] bool isPersistent)
	{
		*self = default(OdpDatabaseObserver);
		self->isNotifiedOnce = isNotifiedOnce;
		self->timeout = timeout;
		self->isPersistent = isPersistent;
		AllocDependencyHandle(&self->dependency);
		return self;
	}

	/// <summary>
	/// Takes the string's bytes as the parameter's value; its length becomes the parameter length.
	/// </summary>
	internal unsafe static void SetBaseValue(COdpParBase* self, basic_string* str)
	{
		// For example, a 12-byte string sets the parameter length to 12; the length is read from
		// str itself, after the string is assigned.
		AssignStringHandle(&self->value, str);
		SetSqlParameterLength((CSqlParBase*)self, (long)str->size);
	}

	/// <summary>
	/// Order matters: the zero fill, then InitSqlParameter on the leading CSqlParBase, then the
	/// value pointer. Only the pointer is kept, so the parameter sees whatever the short holds when
	/// it is used, and the caller's variable must outlive the parameter. The other scalar
	/// initializers below follow the same steps for their own value types.
	/// </summary>
	internal unsafe static COdpParSShort* InitParSShort(COdpParSShort* self, short* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParSShort);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParUShort* InitParUShort(COdpParUShort* self, ushort* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParUShort);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParSLong* InitParSLong(COdpParSLong* self, int* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParSLong);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParULong* InitParULong(COdpParULong* self, uint* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParULong);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParDouble* InitParDouble(COdpParDouble* self, double* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParDouble);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParTimeStamp* InitParTimeStamp(COdpParTimeStamp* self, _SYSTEMTIME* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParTimeStamp);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParBit* InitParBit(COdpParBit* self, byte* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParBit);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	internal unsafe static COdpParUInt64* InitParUInt64(COdpParUInt64* self, ulong* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParUInt64);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		return self;
	}

	/// <summary>
	/// The length is stored beside the pointer exactly as given. Program passes the std::string's
	/// size, 12 for its default text.
	/// </summary>
	internal unsafe static COdpParChar* InitParChar(COdpParChar* self, sbyte* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParChar);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		self->length = iLength;
		return self;
	}

	internal unsafe static COdpParString* InitParString(COdpParString* self, basic_string* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParString);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		self->length = iLength;
		return self;
	}

	internal unsafe static COdpParBinary* InitParBinary(COdpParBinary* self, byte* pValue, long iLength, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParBinary);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		self->length = iLength;
		return self;
	}

	// The managed slots of the LOB and XML parameters are gcroots, which all share one layout: each
	// starts as an empty handle, allocated as AllocDependencyHandle does.

	internal unsafe static COdpParGeometry* InitParGeometry(COdpParGeometry* self, CSqlBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParGeometry);
		// AllocSdoGeometryHandle gets null, so the geometry slot starts with no object, while
		// value keeps the caller's CSqlBlob pointer.
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pBlob;
		AllocSdoGeometryHandle(&self->geometry, null);
		return self;
	}

	internal unsafe static COdpParCLOB* InitParClob(COdpParCLOB* self, CBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParCLOB);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pBlob;
		// The CLOB slot is declared as ej but allocated through an ae*, the 8-byte type
		// AllocDependencyHandle takes.
		AllocDependencyHandle((ae*)(&self->clob));
		return self;
	}

	internal unsafe static COdpParLongBinary* InitParLongBinary(COdpParLongBinary* self, CSqlBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParLongBinary);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		// This overload, chosen by the CSqlBlob* argument, sets only sqlBlob. blob stays null from
		// the zero fill, and the CBlob* overload below does the reverse.
		self->sqlBlob = pBlob;
		AllocDependencyHandle((ae*)(&self->blobHandle));
		return self;
	}

	internal unsafe static COdpParLongBinary* InitParLongBinary(COdpParLongBinary* self, CBlob* pBlob, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParLongBinary);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->blob = pBlob;
		AllocDependencyHandle((ae*)(&self->blobHandle));
		return self;
	}

	internal unsafe static COdpParXmlType* InitParXmlType(COdpParXmlType* self, basic_string* pValue, sbyte* pszName, SqlParamType type, long* pIndicator)
	{
		*self = default(COdpParXmlType);
		InitSqlParameter((CSqlParBase*)self, pszName, type, pIndicator);
		self->value = pValue;
		// Two slots are allocated, xmlType before xmlStream, each starting from an empty handle.
		AllocDependencyHandle((ae*)(&self->xmlType));
		AllocDependencyHandle((ae*)(&self->xmlStream));
		return self;
	}
}
