/*
 * Drives the native ODP database layer through the Module1 entry points using raw pointers. A
 * factory creates the database, the observer, a stored procedure and dynamic statements; a
 * statement creates typed parameters; and handle slots hold managed Oracle objects. Parameters
 * keep the addresses they were created with, so the tests compare pointers rather than copies, and
 * they check the reported type codes and sizes as fixed tuples. Strings reach the native side as
 * ANSI buffers from Name or as basic_string values from NativeString, and Text reads either kind
 * back. Stand-alone slots are 64-bit cells that the tests allocate with AllocDependencyHandle
 * before they assign, read or free them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using database;
using odp;
using msclr;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using std;
using Xunit;

namespace Program.Tests
{
    public unsafe class DriverTests
    {
        /// <summary>
        /// The buffer comes from the unmanaged heap rather than the stack, so it stays valid after
        /// return and parameters can keep pointing at it. It is ANSI text with a terminating zero.
        /// </summary>
        static sbyte* Name(string name)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(name);
        }

        static string Text(sbyte* text)
        {
            // Reads up to the first zero byte, so it suits only buffers that end in one, such as
            // those from Name.
            return Marshal.PtrToStringAnsi((IntPtr)text);
        }

        static string Text(basic_string* value)
        {
            // Uses the stored size rather than a terminator, reading exactly size bytes from data
            // as ASCII.
            return Encoding.ASCII.GetString((byte*)value->data, (int)value->size);
        }

        static basic_string* NativeString(string text)
        {
            // The block is zeroed before use so that CopyToNativeString starts from an empty
            // basic_string rather than from whatever the unmanaged heap held.
            var value = (basic_string*)Marshal.AllocHGlobal(sizeof(basic_string));
            *value = default;
            Module1.CopyToNativeString(text, value);
            return value;
        }

        [Fact]
        public void FactoryCreatesDatabaseObserverAndStatements()
        {
            OdpInterfaceFactory factory;
            // Only the factory's address is passed, and the kind it reports must be the ODP
            // interface.
            Assert.Equal(DbInterfaceFactory.DbInterface.DB_INTERFACE_ODP, Module1.GetInterfaceKind(&factory));

            var database = (COdpSqlDatabase*)Module1.CreateOdpDatabase(&factory);
            Assert.Equal(eDbms.DBMS_ORACLE, Module1.GetDbmsType(database));
            // The three arguments after the database are stored in isNotifiedOnce, timeout and
            // isPersistent, in that order, as the next asserts check.
            var observer = (OdpDatabaseObserver*)Module1.CreateOdpDatabaseObserver(database, true, 30, false);
            Assert.True(observer->isNotifiedOnce);
            Assert.Equal(30, observer->timeout);
            Assert.False(observer->isPersistent);
            var dependency = new OracleDependency();
            // The observer's dependency field is a handle slot. Setting it and reading it back
            // must yield the same OracleDependency instance.
            Module1.SetDependencyTarget(&observer->dependency, dependency);
            Assert.Same(dependency, Module1.GetDependencyFromHandle(&observer->dependency));

            Assert.True(Module1.CreateOdpStoredProcedure(&factory) != null);

            ISqlConnectionImpl connection;
            // The connection pointer, database id and create-on-execute flag are stored as given.
            // The Ex variant below is checked the same way with different values, so a swapped
            // argument would show up.
            var dynamic = (COdpSqlDynStatement*)Module1.CreateOdpDynStatement(&factory, &connection, 7u, true);
            Assert.True(dynamic->pConnectionImpl == &connection);
            Assert.Equal(7u, dynamic->dwDbId);
            Assert.True(dynamic->bCreateOnExecute);
            var dynamicEx = (COdpSqlDynStatementEx*)Module1.CreateOdpDynStatementEx(&factory, &connection, 9u, false);
            Assert.True(dynamicEx->pConnectionImpl == &connection);
            Assert.Equal(9u, dynamicEx->dwDbId);
            Assert.False(dynamicEx->bCreateOnExecute);
        }

        [Fact]
        public void StatementCreatesParametersOfEveryKind()
        {
            OdpInterfaceFactory factory;
            var statement = (COdpSqlStatement*)Module1.CreateOdpStoredProcedure(&factory);
            long indicator = 0;
            // Every parameter below shares this one SqlParamType value, cast from 1, and each is
            // checked only to store it unchanged.
            var type = (SqlParamType)1;

            short sShort = -5;
            var pSShort = (COdpParSShort*)Module1.CreateShortParameter(statement, &sShort, Name("p_sshort"), type, &indicator);
            Assert.Equal("p_sshort", Text(pSShort->parameter.parameter.name));
            Assert.Equal(type, pSShort->parameter.parameter.type);
            // The indicator is kept by address, so later writes through it are seen by the
            // parameter.
            Assert.True(pSShort->parameter.parameter.indicator == &indicator);
            Assert.Equal(-5, *pSShort->value);
            // Each tuple holds the ODP type code, the SQL type code and the size in bytes, in the
            // order of the three getters. For the signed short the tuple is (-15, 5, 2).
            Assert.Equal((-15, 5, 2L), (Module1.GetSShortOdpType(pSShort), Module1.GetSShortSqlType(pSShort), Module1.GetSShortSize(pSShort)));

            ushort uShort = 5;
            var pUShort = (COdpParUShort*)Module1.CreateUShortParameter(statement, &uShort, Name("p_ushort"), type, &indicator);
            // From here on each value is checked by address only: the parameter must point at the
            // caller's variable.
            Assert.True(pUShort->value == &uShort);
            Assert.Equal((-17, 5, 2L), (Module1.GetUShortOdpType(pUShort), Module1.GetUShortSqlType(pUShort), Module1.GetUShortSize(pUShort)));

            int sLong = -7;
            var pSLong = (COdpParSLong*)Module1.CreateIntParameter(statement, &sLong, Name("p_slong"), type, &indicator);
            Assert.True(pSLong->value == &sLong);
            Assert.Equal((-16, 4, 4L), (Module1.GetSLongOdpType(pSLong), Module1.GetSLongSqlType(pSLong), Module1.GetSLongSize(pSLong)));

            uint uLong = 7;
            var pULong = (COdpParULong*)Module1.CreateUIntParameter(statement, &uLong, Name("p_ulong"), type, &indicator);
            Assert.True(pULong->value == &uLong);
            Assert.Equal((-18, 4, 4L), (Module1.GetULongOdpType(pULong), Module1.GetULongSqlType(pULong), Module1.GetULongSize(pULong)));

            ulong uInt64 = 9;
            var pUInt64 = (COdpParUInt64*)Module1.CreateUInt64Parameter(statement, &uInt64, Name("p_uint64"), type, &indicator);
            Assert.True(pUInt64->value == &uInt64);
            // The 64-bit unsigned parameter reports 8 bytes, and its two codes differ from those
            // of the 16-bit and 32-bit integers, as the tuple records.
            Assert.Equal((1, 3, 8L), (Module1.GetUInt64OdpType(pUInt64), Module1.GetUInt64SqlType(pUInt64), Module1.GetUInt64Size(pUInt64)));

            double real = 2.5;
            var pDouble = (COdpParDouble*)Module1.CreateDoubleParameter(statement, &real, Name("p_double"), type, &indicator);
            Assert.True(pDouble->value == &real);
            Assert.Equal((8, 8, 8L), (Module1.GetDoubleOdpType(pDouble), Module1.GetDoubleSqlType(pDouble), Module1.GetDoubleSize(pDouble)));

            byte bit = 1;
            var pBit = (COdpParBit*)Module1.CreateBitParameter(statement, &bit, Name("p_bit"), type, &indicator);
            Assert.True(pBit->value == &bit);
            // For the bit, binary, CLOB, geometry, long-binary and XML parameters, the second
            // value comes from an OdpTypeIndicator getter instead of a SQL type getter.
            Assert.Equal((-7, -7, 1L), (Module1.GetBitOdpType(pBit), Module1.GetBitOdpTypeIndicator(pBit), Module1.GetBitSize(pBit)));

            _SYSTEMTIME time;
            var pTime = (COdpParTimeStamp*)Module1.CreateTimeStampParameter(statement, &time, Name("p_time"), type, &indicator);
            Assert.True(pTime->value == &time);
            Assert.Equal((93, 93, 16L), (Module1.GetTimeStampOdpType(pTime), Module1.GetTimeStampSqlType(pTime), Module1.GetTimeStampSize(pTime)));

            sbyte* chars = Name("abc");
            // Character parameters store the buffer pointer and the length passed in, here 3 for
            // "abc", rather than a fixed size.
            var pChar = (COdpParChar*)Module1.CreateCharParameter(statement, chars, 3, Name("p_char"), type, &indicator);
            Assert.True(pChar->value == chars);
            Assert.Equal(3L, pChar->length);
            Assert.Equal((1, 12), (Module1.GetCharOdpType(pChar), Module1.GetCharSqlType(pChar)));

            // The same native string is reused later for the XML parameter, and both parameters
            // keep its address.
            basic_string* text = NativeString("text");
            var pString = (COdpParString*)Module1.CreateStringParameter(statement, text, 4, Name("p_string"), type, &indicator);
            Assert.True(pString->value == text);
            Assert.Equal(4L, pString->length);
            Assert.Equal((1, 12), (Module1.GetStringOdpType(pString), Module1.GetStringSqlType(pString)));

            // stackalloc memory lasts only until the method returns, which is long enough because
            // the parameter is checked before then.
            byte* bytes = stackalloc byte[2];
            var pBinary = (COdpParBinary*)Module1.CreateBinaryParameter(statement, bytes, 2, Name("p_binary"), type, &indicator);
            Assert.True(pBinary->value == bytes);
            Assert.Equal(2L, pBinary->length);
            Assert.Equal((-2, -2), (Module1.GetBinaryOdpType(pBinary), Module1.GetBinaryOdpTypeIndicator(pBinary)));

            CBlob blob;
            CSqlBlob sqlBlob;
            var pClob = (COdpParCLOB*)Module1.CreateClobParameter(statement, &blob, Name("p_clob"), type, &indicator);
            Assert.True(pClob->value == &blob);
            // A newly created CLOB parameter's handle slot holds no object, and its length starts
            // at 0.
            Assert.Null(Module1.GetClobFromHandle((ek*)&pClob->clob));
            Assert.Equal((-2, -1, 0L), (Module1.GetClobOdpType(pClob), Module1.GetClobOdpTypeIndicator(pClob), Module1.GetClobLength(pClob)));

            var pGeometry = (COdpParGeometry*)Module1.CreateGeometryParameter(statement, &sqlBlob, Name("p_geometry"), type, &indicator);
            Assert.True(pGeometry->value == &sqlBlob);
            Assert.Null(Module1.GetSdoGeometryFromHandle(&pGeometry->geometry));
            Assert.Equal((-2, -4, 0L), (Module1.GetGeometryOdpType(pGeometry), Module1.GetGeometryOdpTypeIndicator(pGeometry), Module1.GetGeometryLength(pGeometry)));

            var pLong = (COdpParLongBinary*)Module1.CreateLongBinaryParameter(statement, &sqlBlob, Name("p_long"), type, &indicator);
            Assert.True(pLong->sqlBlob == &sqlBlob);
            var pLongFromBlob = (COdpParLongBinary*)Module1.CreateLongBinaryParameterFromBlob(statement, &blob, Name("p_long_blob"), type, &indicator);
            Assert.True(pLongFromBlob->blob == &blob);
            Assert.Null(Module1.GetBlobFromHandle((ey*)&pLongFromBlob->blobHandle));
            Assert.Equal((-2, -4, 0L), (Module1.GetLongBinaryOdpType(pLong), Module1.GetLongBinaryOdpTypeIndicator(pLong), Module1.GetLongBinaryLength(pLong)));

            var pXml = (COdpParXmlType*)Module1.CreateXmlTypeParameter(statement, text, 4, Name("p_xml"), type, &indicator);
            Assert.True(pXml->value == text);
            Assert.Null(Module1.GetXmlTypeFromHandle((ff*)&pXml->xmlType));
            Assert.Null(Module1.GetXmlStreamFromHandle(&pXml->xmlStream));
            Assert.Equal((-2, -1, 0L), (Module1.GetXmlTypeOdpType(pXml), Module1.GetXmlTypeOdpTypeIndicator(pXml), Module1.GetXmlTypeLength(pXml)));

            // Asking for a null BLOB parameter yields a null pointer instead of a parameter
            // object.
            Assert.True(Module1.GetNullBlobParameter(statement, &blob, Name("p_none"), type, &indicator) == null);
        }

        [Fact]
        public void ParameterLengthFollowsValueSet()
        {
            OdpInterfaceFactory factory;
            var statement = (COdpSqlStatement*)Module1.CreateOdpStoredProcedure(&factory);
            long indicator = 0;
            CBlob blob;
            CSqlBlob sqlBlob;
            var clob = (COdpParCLOB*)Module1.CreateClobParameter(statement, &blob, Name("p_clob"), 0, &indicator);
            var longBinary = (COdpParLongBinary*)Module1.CreateLongBinaryParameter(statement, &sqlBlob, Name("p_long"), 0, &indicator);
            // An XML parameter can be created with a null value and a length of 0 and still take a
            // value later.
            var xml = (COdpParXmlType*)Module1.CreateXmlTypeParameter(statement, null, 0, Name("p_xml"), 0, &indicator);
            byte* bytes = stackalloc byte[1];
            var binary = (COdpParBinary*)Module1.CreateBinaryParameter(statement, bytes, 1, Name("p_binary"), 0, &indicator);

            // Setting a value copies the text into the parameter's own basic_string, and the
            // length follows the latest value. It is 17 for "a long clob value" and then 5 after
            // "short", so a shorter value does not keep the old length.
            Module1.SetClobValue(clob, NativeString("a long clob value"));
            Assert.Equal(17L, Module1.GetClobLength(clob));
            Assert.Equal("a long clob value", Text(&clob->parameter.value));
            Module1.SetClobValue(clob, NativeString("short"));
            Assert.Equal(5L, Module1.GetClobLength(clob));
            Assert.Equal("short", Text(&clob->parameter.value));

            Module1.SetLongBinaryValue(longBinary, NativeString("0123456789"));
            Assert.Equal(10L, Module1.GetLongBinaryLength(longBinary));
            Module1.SetXmlTypeValue(xml, NativeString("<a/>"));
            Assert.Equal(4L, Module1.GetXmlTypeLength(xml));
            Module1.SetBinaryValue(binary, NativeString("xyz"));
            // The binary parameter's length is read through the generic CSqlParBase accessor,
            // where "xyz" gives 3.
            Assert.Equal(3L, Module1.GetSqlParameterLength((CSqlParBase*)binary));
        }

        [Fact]
        public void ClobSlotHoldsAndReplacesClob()
        {
            OdpInterfaceFactory factory;
            var statement = (COdpSqlStatement*)Module1.CreateOdpStoredProcedure(&factory);
            CBlob blob;
            // A null indicator pointer is accepted when the parameter is created.
            var clob = (COdpParCLOB*)Module1.CreateClobParameter(statement, &blob, Name("p_clob"), 0, null);
            var first = new OracleClob();
            var second = new OracleClob();
            bool firstDisposed = false;
            first.Disposed += (sender, args) => firstDisposed = true;

            Module1.AssignClobHandle(&clob->clob, first);
            Assert.Same(first, Module1.GetClobFromHandle((ek*)&clob->clob));
            // Assigning a second CLOB into a slot that is already occupied disposes the CLOB it
            // replaces.
            Module1.AssignClobHandle(&clob->clob, second);
            Assert.True(firstDisposed);
            Assert.Same(second, Module1.GetClobFromHandle((ek*)&clob->clob));
            Module1.FreeClobHandle((ek*)&clob->clob);
            // Reads the slot's raw 64-bit cell to confirm that freeing it leaves zero rather than
            // a stale value.
            Assert.Equal(0L, *(long*)&clob->clob);
        }

        /// <summary>
        /// Shared check for each handle kind. The caller passes that kind's assign, get and free
        /// functions, and each one takes the slot's address as an IntPtr and casts it to the
        /// pointer type the function expects.
        /// </summary>
        static void AssertAssignReplacesAndDisposes<T>(Action<IntPtr, T> assign, Func<IntPtr, T> get, Action<IntPtr> free) where T : Component, new()
        {
            long slot;
            Module1.AllocDependencyHandle((ae*)&slot);
            var held = (IntPtr)(&slot);
            var first = new T();
            var second = new T();
            int firstDisposed = 0, secondDisposed = 0;
            first.Disposed += (sender, args) => firstDisposed++;
            second.Disposed += (sender, args) => secondDisposed++;

            // Assigning the object that is already held must not dispose it. Only a different
            // object replaces the held one and disposes it, and the new object stays undisposed.
            assign(held, first);
            assign(held, first);
            Assert.Equal(0, firstDisposed);
            Assert.Same(first, get(held));
            assign(held, second);
            Assert.Equal(1, firstDisposed);
            Assert.Equal(0, secondDisposed);
            Assert.Same(second, get(held));
            free(held);
            Assert.Equal(0L, slot);
        }

        [Fact]
        public void AssignDisposesOldObjectButNotTheSameOne()
        {
            // Runs the shared check for every managed type a slot can hold here, from CLOB through
            // data reader.
            AssertAssignReplacesAndDisposes<OracleClob>((s, v) => Module1.AssignClobHandle((ej*)s, v), s => Module1.GetClobFromHandle((ek*)s), s => Module1.FreeClobHandle((ek*)s));
            AssertAssignReplacesAndDisposes<OracleBlob>((s, v) => Module1.AssignBlobHandle((ew*)s, v), s => Module1.GetBlobFromHandle((ey*)s), s => Module1.FreeBlobHandle((ey*)s));
            AssertAssignReplacesAndDisposes<OracleXmlType>((s, v) => Module1.AssignXmlTypeHandle((fd*)s, v), s => Module1.GetXmlTypeFromHandle((ff*)s), s => Module1.FreeXmlTypeHandle((ff*)s));
            AssertAssignReplacesAndDisposes<OracleParameter>((s, v) => Module1.AssignParameterHandle((cu*)s, v), s => Module1.GetParameterFromHandle((cw*)s), s => Module1.FreeParameterHandle((cw*)s));
            AssertAssignReplacesAndDisposes<OracleConnection>((s, v) => Module1.AssignConnectionHandle((fn*)s, v), s => Module1.GetConnectionFromHandle((fr*)s), s => Module1.FreeConnectionHandle((fr*)s));
            AssertAssignReplacesAndDisposes<OracleTransaction>((s, v) => Module1.AssignTransactionHandle((fm*)s, v), s => Module1.GetTransactionFromHandle((fq*)s), s => Module1.FreeTransactionHandle((fq*)s));
            AssertAssignReplacesAndDisposes<OracleCommand>((s, v) => Module1.AssignCommandHandle((fl*)s, v), s => Module1.GetCommandFromHandle((fp*)s), s => Module1.FreeCommandHandle((fp*)s));
            AssertAssignReplacesAndDisposes<OracleDataReader>((s, v) => Module1.AssignDataReaderHandle((hj*)s, v), s => Module1.GetDataReaderFromHandle((hk*)s), s => Module1.FreeDataReaderHandle((hk*)s));
        }

        [Fact]
        public void SlotReportsWhetherItHoldsObject()
        {
            long command, reader;
            Module1.AllocDependencyHandle((ae*)&command);
            Module1.AllocDependencyHandle((ae*)&reader);
            Assert.True(Module1.IsCommandNull((fl*)&command));
            // For an empty command slot, GetCommandBoolString returns the shared _safe_false
            // object, and once a command is assigned it returns _safe_true. Both are compared by
            // reference.
            Assert.Same(_detail_class._safe_false, Module1.GetCommandBoolString((fl*)&command));
            Assert.True(Module1.IsDataReaderNull((hj*)&reader));

            Module1.AssignCommandHandle((fl*)&command, new OracleCommand());
            Module1.AssignDataReaderHandle((hj*)&reader, new OracleDataReader());
            Assert.False(Module1.IsCommandNull((fl*)&command));
            Assert.Same(_detail_class._safe_true, Module1.GetCommandBoolString((fl*)&command));
            Assert.False(Module1.IsDataReaderNull((hj*)&reader));
        }

        [Fact]
        public void CopyCharRangeCopiesOverlappingRanges()
        {
            sbyte* text = Name("abcdef");
            // The four-byte copy from text to text+2 overlaps, and the result "ababcd" shows that
            // the source was read before it was overwritten, as memmove does. The copy back from
            // text+2 to text then gives "abcdcd".
            Module1.CopyCharRange(text + 2, text, 4);
            Assert.Equal("ababcd", Text(text));
            Module1.CopyCharRange(text, text + 2, 4);
            Assert.Equal("abcdcd", Text(text));
        }
    }
}
