/*
 * Tests for SQLObject extension methods and the UsedIn attribute. They check set membership,
 * object classification, engine-dependent rules for modules and package versions, and reading
 * engine lists off DataTypeInd fields by reflection.
 */
using System.Reflection;
using Quest.Compare.Schema.Common.PlInterfaces;
using Xunit;

namespace PlInterfaces.Tests
{
    public class SQLObjectExtTests
    {
        [Fact]
        public void InAndTheKindsOfObject()
        {
            Assert.True(SQLObject.View.In(SQLObject.Table, SQLObject.View));
            Assert.False(SQLObject.Column.In(SQLObject.Table, SQLObject.View));

            Assert.True(SQLObject.KeyForeign.IsConstraint());
            // The generic Constraint kind is not itself counted as a constraint, whereas specific
            // kinds such as KeyForeign are.
            Assert.False(SQLObject.Constraint.IsConstraint());

            Assert.True(SQLObject.UsageList.IsSecondLevel());
            Assert.False(SQLObject.Column.IsSecondLevel());
        }

        [Fact]
        public void OnlyDB2UDBHasModules()
        {
            Assert.True(SQLObject.Procedure.CanBeInsideModule(DBInd.DB2_UDB));
            Assert.False(SQLObject.Table.CanBeInsideModule(DBInd.DB2_UDB));
            Assert.False(SQLObject.Procedure.CanBeInsideModule(DBInd.Oracle));
        }

        [Fact]
        public void PackagesHaveVersionsOnDB2Only()
        {
            // Which package kind carries versions depends on the engine: DB2_UDB versions only
            // Package, DB2_ZOS only SPackage and XPackage, and Oracle none of them.
            Assert.True(SQLObject.Package.CanHaveVersion(DBInd.DB2_UDB));
            Assert.False(SQLObject.SPackage.CanHaveVersion(DBInd.DB2_UDB));
            Assert.True(SQLObject.SPackage.CanHaveVersion(DBInd.DB2_ZOS));
            Assert.True(SQLObject.XPackage.CanHaveVersion(DBInd.DB2_ZOS));
            Assert.False(SQLObject.Package.CanHaveVersion(DBInd.DB2_ZOS));
            Assert.False(SQLObject.Package.CanHaveVersion(DBInd.Oracle));
        }

        [Fact]
        public void UsedInNamesTheEnginesOfADataType()
        {
            // The attribute sits on the enum field, so it is fetched through the field's
            // reflection info, and the engine list is compared in declared order.
            var usedIn = typeof(DataTypeInd).GetField(nameof(DataTypeInd.Varchar2)).GetCustomAttribute<UsedInAttribute>();
            Assert.Equal(new[] { DBInd.Oracle, DBInd.DB2_UDB }, usedIn.UsedIn);
            // None carries no UsedIn attribute, so the lookup gives null.
            Assert.Null(typeof(DataTypeInd).GetField(nameof(DataTypeInd.None)).GetCustomAttribute<UsedInAttribute>());
        }
    }
}
