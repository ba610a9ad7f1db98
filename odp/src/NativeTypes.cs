// Native C++ classes of the module, declared the way a decompiler shows them: opaque value types of
// the native size where it is known, with fields only where the module's code reads or writes them.
// The two-letter names are the decompiler's names for template instances (gcroot slots, std and boost
// helpers); the 8-byte ones are gcroot/auto_handle slots holding a GCHandle.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using database;
using std;


/// <summary>
/// A struct with no fields and no Size gets one byte from the runtime. It can therefore stand for a
/// native object only through a pointer and must not be embedded where the native size matters.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ac
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ad
{
}

/// <summary>
/// Eight opaque bytes. OdpDatabaseObserver embeds it as dependency, and the CLOB, long binary and
/// XML initializers cast their own 8-byte slots to ae* to allocate them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ae
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct bz
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ca
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cd
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ce
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct co
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cp
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cu
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cv
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cw
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cy
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct de
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct di
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dj
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dm
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dn
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ee
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct eg
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ei
{
}

/// <summary>
/// COdpParCLOB.clob has this type, and AssignClobHandle takes its address directly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ej
{
}

/// <summary>
/// GetClobFromHandle takes an ek*. Program reaches the CLOB parameter's ej slot through this type,
/// which works because both are 8 bytes with no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ek
{
}

/// <summary>
/// COdpParGeometry.geometry has this type, and InitParGeometry fills it through
/// AllocSdoGeometryHandle with no object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct em
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct en
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ep
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct eq
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct er
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct es
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct et
{
}

/// <summary>
/// Type of COdpParLongBinary.blobHandle, used by both the CSqlBlob and the CBlob form of that
/// parameter.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ew
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ey
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fa
{
}

/// <summary>
/// Type of COdpParXmlType.xmlType, allocated first by InitParXmlType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fd
{
}

/// <summary>
/// Type of COdpParXmlType.xmlStream, allocated right after xmlType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fe
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ff
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fl
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fm
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fn
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fp
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct fr
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct fs
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ft
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ga
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gc
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gd
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ge
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gf
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gg
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gh
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gi
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gj
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gr
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gs
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gt
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gz
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hb
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hc
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hd
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct hj
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct hk
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ho
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hq
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hr
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hs
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ht
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hv
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cf
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Bxty
	{
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cx
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct sentry
	{
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gq
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct No_Op
	{
	}
}

/// <summary>
/// Declared beside Module1, since a Thread in a using namespace would clash with System.Threading.Thread.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct Thread
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CriticalSection
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct Lock
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ReadLock
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ReadWriteLock
	{
	}
}

/// <summary>
/// 16 bytes, the size of Win32 SYSTEMTIME's eight 16-bit fields, so Program's uninitialized local
/// reserves the full struct even though no field is declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _SYSTEMTIME
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct __std_exception_data
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct __std_type_info_data
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct locale
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ios_base
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Container_base0
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Facet_base
	{
	}

	/// <summary>
	/// No members are declared, so only casts produce its values.
	/// </summary>
	internal enum memory_order
	{
	}
}

namespace boost
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct exception
	{
	}
}

namespace boost.detail
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct shared_count
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct sp_counted_base
	{
	}
}

namespace boost.exception_detail
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct clone_base
	{
	}
}

namespace boost.io
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bad_format_string
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct too_few_args
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct too_many_args
	{
	}
}

namespace boost.optional_ns
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct in_place_init_t
	{
		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct init_tag
		{
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct in_place_init_if_t
	{
		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct init_tag
		{
		}
	}
}

// Named by the module's usings; none of the classes the module's code names is known to live here.
namespace boost.io.detail
{
}

// Named by the module's usings; none of the classes the module's code names is known to live here.
namespace boost.optional_detail
{
}

// Named by the module's usings; none of the classes the module's code names is known to live here.
namespace b
{
}

// Named by the module's usings; none of the classes the module's code names is known to live here.
namespace ands
{
}

namespace str
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct NoGrouping
	{
	}
}

namespace logging
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct Logger
	{
	}
}

namespace BrateviaBaseLogging
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct LoggerInterface
	{
		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct ParamAccumulator
		{
		}
	}
}

namespace database
{
	/// <summary>
	/// Declares no members, so Program passes (SqlParamType)0 to every parameter it creates.
	/// </summary>
	internal enum SqlParamType
	{
	}

	internal enum eDbms
	{
		/// <summary>
		/// As the only member it has the value 0. A DBMS value prints by this name only when it is
		/// 0 and as a plain number otherwise.
		/// </summary>
		DBMS_ORACLE
	}

	internal enum FetchType
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct DbInterfaceFactory
	{
		internal enum DbInterface
		{
			/// <summary>
			/// The only member, so its value is 0 and Program's interface printout shows this name
			/// only for 0.
			/// </summary>
			DB_INTERFACE_ODP
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct IDatabaseObserver
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ISqlConnectionImpl
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ISqlDatabaseImpl
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ISqlStatementImpl
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CDatabaseObserverHlp
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CGlobalParameters
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct FetchCalbackHandler
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CSqlBlob
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CBlob
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CColumn
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CColumnEx
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CMdColumn
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct SdoGeometry
	{
		internal enum SdoGType
		{
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct SdoPoint
	{
	}
}

namespace odp
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct OdpInterfaceFactory
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct COdpSqlConnection
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct COdpSqlStatement
	{
	}

	/// <summary>
	/// Only the size is declared, and InitOdpSqlDatabase relies on it when it zeroes all 200 bytes.
	/// No field is visible from managed code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 200)]
	[NativeCppClass]
	internal struct COdpSqlDatabase
	{
	}

	/// <summary>
	/// InitOdpSqlStoredProcedure likewise clears all 272 bytes, with no field declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 272)]
	[NativeCppClass]
	internal struct COdpSqlStoredProcedure
	{
	}

	/// <summary>
	/// Only the three leading fields that InitOdpSqlDynStatement sets and Program reads are
	/// declared. Sequential layout places them at the start in this order, and the rest of the 328
	/// bytes is opaque.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 328)]
	[NativeCppClass]
	internal struct COdpSqlDynStatement
	{
		internal unsafe ISqlConnectionImpl* pConnectionImpl;
		internal uint dwDbId;
		/// <summary>
		/// A C# bool takes one byte in this struct, matching the U1 marshaling of the initializer's
		/// bCreateOnExecute argument.
		/// </summary>
		internal bool bCreateOnExecute;
	}

	/// <summary>
	/// Same size and leading fields as COdpSqlDynStatement, so its initializer and Program's
	/// printout treat both alike.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 328)]
	[NativeCppClass]
	internal struct COdpSqlDynStatementEx
	{
		internal unsafe ISqlConnectionImpl* pConnectionImpl;
		internal uint dwDbId;
		internal bool bCreateOnExecute;
	}

	/// <summary>
	/// The declared fields come first, in this order, within 40 bytes. dependency is an 8-byte slot
	/// that InitOdpDatabaseObserver allocates after the zero fill.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct OdpDatabaseObserver
	{
		internal bool isNotifiedOnce;
		internal int timeout;
		internal bool isPersistent;
		internal ae dependency;
	}

	/// <summary>
	/// Common part of the ODP parameters: the host's parameter, then the value given as a string.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct COdpParBase
	{
		/// <summary>
		/// CSqlParBase sits at offset zero here, and COdpParBase sits at offset zero in every
		/// parameter type. That is why a pointer to any COdpPar type can be cast to CSqlParBase*,
		/// as the initializers and Program's Show do.
		/// </summary>
		internal CSqlParBase parameter;
		/// <summary>
		/// SetBaseValue assigns this string and takes its size as the parameter length.
		/// </summary>
		internal basic_string value;
	}

	/// <summary>
	/// Each of the eight scalar parameter types is 80 bytes: the common base followed by one
	/// pointer to the caller's value, differing only in the pointee type.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParSShort
	{
		internal COdpParBase parameter;
		/// <summary>
		/// Holds the caller's address, not a copy; Program prints *value to show which local it
		/// points at.
		/// </summary>
		internal unsafe short* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParUShort
	{
		internal COdpParBase parameter;
		internal unsafe ushort* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParSLong
	{
		internal COdpParBase parameter;
		internal unsafe int* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParULong
	{
		internal COdpParBase parameter;
		internal unsafe uint* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParUInt64
	{
		internal COdpParBase parameter;
		internal unsafe ulong* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParDouble
	{
		internal COdpParBase parameter;
		internal unsafe double* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParBit
	{
		internal COdpParBase parameter;
		internal unsafe byte* value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 80)]
	[NativeCppClass]
	internal struct COdpParTimeStamp
	{
		internal COdpParBase parameter;
		internal unsafe _SYSTEMTIME* value;
	}

	/// <summary>
	/// The 88-byte char, string and binary types add an 8-byte length after the value pointer,
	/// filled from the initializer's iLength argument.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[NativeCppClass]
	internal struct COdpParChar
	{
		internal COdpParBase parameter;
		internal unsafe sbyte* value;
		/// <summary>
		/// A long matching iLength; Program passes the std::string's size cast to long.
		/// </summary>
		internal long length;
	}

	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[NativeCppClass]
	internal struct COdpParString
	{
		internal COdpParBase parameter;
		internal unsafe basic_string* value;
		internal long length;
	}

	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[NativeCppClass]
	internal struct COdpParBinary
	{
		internal COdpParBase parameter;
		internal unsafe byte* value;
		internal long length;
	}

	/// <summary>
	/// Also 88 bytes, with the 8-byte clob slot in place of a length.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[NativeCppClass]
	internal struct COdpParCLOB
	{
		internal COdpParBase parameter;
		internal unsafe CBlob* value;
		internal ej clob;
	}

	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[NativeCppClass]
	internal struct COdpParGeometry
	{
		internal COdpParBase parameter;
		internal unsafe CSqlBlob* value;
		internal em geometry;
	}

	/// <summary>
	/// 96 bytes, holding both blob pointers and one slot. Each initializer overload sets one
	/// pointer and leaves the other null from the zero fill.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	[NativeCppClass]
	internal struct COdpParLongBinary
	{
		internal COdpParBase parameter;
		internal unsafe CSqlBlob* sqlBlob;
		internal unsafe CBlob* blob;
		internal ew blobHandle;
	}

	/// <summary>
	/// Keeps a pointer to the caller's std::string plus two slots, both allocated by
	/// InitParXmlType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 104)]
	[NativeCppClass]
	internal struct COdpParXmlType
	{
		internal COdpParBase parameter;
		internal unsafe basic_string* value;
		internal fd xmlType;
		internal fe xmlStream;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct COdpParRefCursor
	{
	}
}
