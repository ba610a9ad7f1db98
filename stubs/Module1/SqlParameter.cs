// Stand-in for the host framework's parameter base class CSqlParBase, which the module's parameters
// build on: name, type, indicator and the parameter length.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using database;

namespace database
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct CSqlParBase
	{
		internal unsafe sbyte* name;
		internal SqlParamType type;
		internal unsafe long* indicator;
		internal long length;
	}
}

internal partial class Module1
{
	internal unsafe static CSqlParBase* InitSqlParameter(CSqlParBase* parameter, sbyte* name, SqlParamType type, long* indicator)
	{
		parameter->name = name;
		parameter->type = type;
		parameter->indicator = indicator;
		parameter->length = 0L;
		return parameter;
	}

	internal unsafe static long GetSqlParameterLength(CSqlParBase* parameter)
	{
		return parameter->length;
	}

	internal unsafe static void SetSqlParameterLength(CSqlParBase* parameter, long length)
	{
		parameter->length = length;
	}
}
