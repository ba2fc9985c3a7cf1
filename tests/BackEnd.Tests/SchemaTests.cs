/*
 * Checks the database schema against the data layer. One test finds every concrete class named
 * …DataAccess in the two assemblies, builds it on a shared engine and calls each public
 * non-generic Load with arguments made by Argument. Only SQL-related exceptions count as failures.
 * Other tests run the archive job's catalogue queries, read a column length from SYSCOLUMNS and
 * save and reload a row, removing the rows they insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The CPDB schema (013_DorleRix/sql/cpdb.sql) through the data layer's own DatabaseEngine.</summary>
    public class SchemaTests
    {
        private static DatabaseEngine Connect()
        {
            var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM"));
            engine.Connect();
            return engine;
        }

        /// <summary>A plain value of the parameter's type: 1, a table name, yesterday, the first enum member, an empty object.</summary>
        private static object Argument(Type type)
        {
            // For ref and out parameters the value is made for the element type.
            if (type.IsByRef) type = type.GetElementType();
            // Strings get an existing table name, so table-name lookups have something to find.
            if (type == typeof(string)) return "T_CPTEXTE";
            if (type == typeof(DateTime)) return DateTime.Today.AddDays(-1);
            // The member that GetValues lists first, which for enums is the one with the lowest
            // underlying value.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(0);
            // A 1 converted to the type: 1 for int, 1L for long, 1.0 for double, true for bool.
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(1, type);
            // Nullable structs get null; other structs get their default instance.
            if (type.IsValueType) return Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            // Classes without a public parameterless constructor get null.
            return type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// Values are bound in order as p0, p1 and so on, after the previous parameters are
        /// cleared.
        /// </summary>
        private static void Execute(DatabaseEngine engine, string sql, params object[] values)
        {
            engine.ClearParameters();
            for (int i = 0; i < values.Length; i++)
                engine.AddParameter("p" + i, values[i]);
            engine.Command.CommandText = sql;
            engine.ExecuteNonQuery();
        }

        [Fact]
        public void EveryDataAccessLoadRunsWithoutSqlError()
        {
            var failures = new List<string>();
            int loads = 0;
            using (var engine = Connect())
            {
                // Assemblies are loaded by simple name; only concrete classes whose names end in
                // DataAccess are kept.
                var types = new[] { "DorleRix", "LormeMex" }.Select(Assembly.Load).SelectMany(a => a.GetTypes())
                    .Where(t => t.IsClass && !t.IsAbstract && t.Name.EndsWith("DataAccess"));
                foreach (var type in types)
                {
                    // Any constructor taking a DatabaseEngine, public or not; classes without one
                    // are skipped and not counted.
                    var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DatabaseEngine) }, null);
                    if (ctor == null) continue;
                    object dataAccess = ctor.Invoke(new object[] { engine });
                    // Generic Load methods are left out because they cannot be invoked without
                    // type arguments.
                    foreach (var load in type.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == "Load" && !m.ContainsGenericParameters))
                    {
                        loads++;
                        try
                        {
                            load.Invoke(dataAccess, load.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
                        }
                        catch (TargetInvocationException ex) when (ex.InnerException is DatabaseException
                            || ex.InnerException.StackTrace.Contains("DatabaseException..ctor")
                            || ex.InnerException is InvalidOperationException && ex.InnerException.Message.StartsWith("Column Name"))
                        {
                            // The filter above counts as an SQL failure a DatabaseException, an
                            // exception thrown inside the DatabaseException constructor, or a
                            // column-mapping error whose message starts with "Column Name". The
                            // message used is the innermost exception's message when one exists.
                            failures.Add(type.Name + "." + load + ": " + (ex.InnerException.InnerException ?? ex.InnerException).Message);
                        }
                        catch (TargetInvocationException)
                        {
                            // no SQL error: a rule of the method itself (argument checks, empty result)
                        }
                    }
                }
            }
            // Guards against a sweep that finds almost nothing, for example when no classes were
            // found, which would pass with zero failures.
            Assert.True(loads > 50, loads + " Load methods found");
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void ArchiveCatalogQueryFindsTheGuIdTables()
        {
            using (var engine = Connect())
            {
                // the two queries of the archive job (ArchivierungDataAccess.LoadTableColumnInfo)
                var tables = engine.ExecuteQuery<SysTablesColumnsName>("SELECT NAME AS TableName, REFSCOLUMN AS ColumnsName FROM SYSFKCONSTRAINTS WHERE REFDTBNAME = 'T_GU_GD' ORDER BY NAME ");
                // The second query adds tables with a GU_ID column that the first query did not
                // list, and leaves out T_GU_GD, so each table should appear only once.
                tables.AddRange(engine.ExecuteQuery<SysTablesColumnsName>("SELECT TBNAME AS TableName, NAME AS ColumnsName FROM SYSCOLUMNS WHERE NAME = 'GU_ID' "
                    + "AND TBNAME NOT IN (SELECT NAME FROM SYSFKCONSTRAINTS WHERE REFDTBNAME = 'T_GU_GD') AND TBNAME NOT IN ( 'T_GU_GD') ORDER BY TBNAME "));
                var names = tables.Select(t => t.TableName).ToList();

                Assert.Contains("T_GU_FOTOS", names);
                Assert.Contains("T_GU_RW_VERMARKTUNG_CHRONIK_LT", names);
                Assert.DoesNotContain("T_GU_GD", names);
                Assert.Contains("T_GU_GD2", names);
                string[] keyedById = { "T_GU_ERGEBNIS", "T_GU_FZ", "T_GU_GD2" };
                // Three tables link to the report through ID; all others must link through GU_ID.
                Assert.All(tables, t => Assert.Equal(keyedById.Contains(t.TableName) ? "ID" : "GU_ID", t.ColumnsName));
                Assert.Equal(names.Count, names.Distinct().Count());
            }
        }

        [Fact]
        public void SyscolumnsGivesTheRealColumnLength()
        {
            using (var engine = Connect())
            {
                var btext = new SyscolumnsDataAccess(engine).Load("T_GU_FOTOS", "BTEXT");
                // An unknown column comes back as an object whose fields are empty, not as null,
                // which is why Name is checked.
                var unknown = new SyscolumnsDataAccess(engine).Load("T_GU_FOTOS", "GIBTESNICHT");

                Assert.Equal("T_GU_FOTOS", btext.TbName);
                Assert.Equal("VARCHAR", btext.ColType);
                Assert.Equal(254, btext.Length);
                Assert.Null(unknown.Name);
            }
        }

        [Fact]
        public void SelectStarMatchesWinvalueMarktwerteData()
        {
            // Values from 900000000 to 900999999; a negative TickCount gives a value just below
            // 900000000.
            int guId = 900000000 + Environment.TickCount % 1000000;
            using (var engine = Connect())
            {
                // The report head row is created first, so the market-value row saved below has a
                // report to refer to.
                Execute(engine, "insert into T_GU_GD (ID, GNR) values (:p0, :p1)", guId, "SCHEMA" + guId);
                try
                {
                    var dataAccess = new WinvalueMarktwerteDataAccess(engine);
                    dataAccess.Save(new WinvalueMarktwerteData { Gu_Id = guId, Winvalue_Id = 7, ResultUrl = "http://127.0.0.1/r", ErrorCode = 3 });
                    var loaded = dataAccess.Load(guId);

                    Assert.Equal(7, loaded.Winvalue_Id);
                    Assert.Equal("http://127.0.0.1/r", loaded.ResultUrl);
                    Assert.Equal(3, loaded.ErrorCode);
                    // ErrorStatus was never set and comes back null.
                    Assert.Null(loaded.ErrorStatus);
                }
                finally
                {
                    // The market-value row goes before its report row.
                    Execute(engine, "delete from T_GU_WINVALUE_MARKTWERTE where GU_ID = :p0", guId);
                    Execute(engine, "delete from T_GU_GD where ID = :p0", guId);
                }
            }
        }
    }
}
