/*
 * Two editor tests. One checks that every platform's import column maps load and hold the expected
 * entries. The other checks that advanced editing is refused until the signed-in user is paid.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Editor.Application.Manager;
using Editor.BLL.ImportExport.Import;
using Editor.Domain.CommEnum;
using Pro.Common;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        [Fact]
        public void ImportMapsLoadAndMapHeaders()
        {
            // Every map of every platform must load: a repeated key would break its whole class.
            var lClasses = new[] { typeof(ImportColumnSource) }
                .Concat(typeof(ImportUpdateColumn).GetNestedTypes());
            foreach (var lClass in lClasses)
            {
                foreach (FieldInfo lField in lClass.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    // Each field is cast to IDictionary, so every public static field of these
                    // classes must be a dictionary holding at least one entry.
                    Assert.NotEmpty((IDictionary)lField.GetValue(null));
                }
            }
            // Twenty is the count of public static maps across ImportColumnSource and every class
            // nested in ImportUpdateColumn; adding or removing a map changes it.
            Assert.Equal(20, lClasses.Sum(c => c.GetFields(BindingFlags.Public | BindingFlags.Static).Length));

            ImportColumnItem lItem = ImportColumnSource.BaiduColumn["关键词单元关键词名"];
            Assert.Equal("Word", lItem.Column);
            Assert.Equal(EDataType.String, lItem.DataType);
            Assert.Equal(EDataType.Keyword, ImportUpdateColumn.SogouColumn.KeywordColumn["搜索-对话量"]);
            Assert.Equal(EDataType.Group, ImportUpdateColumn.QH360Column.GroupColumn["组内关键词数(个)"]);
        }

        [Fact]
        public void AdvancedEditIsRefusedUntilPaid()
        {
            try
            {
                // IsPaid starts false. The same call with the same arguments is therefore refused
                // before SetPaid and allowed after it, with only the paid state differing.
                Assert.False(CheckManager.Permission_AdvancedEditCount(3, null, false));
                SignInUser.SetPaid(true);
                Assert.True(CheckManager.Permission_AdvancedEditCount(3, null, false));
            }
            finally
            {
                // IsPaid is static and shared across tests, so it is reset even when an assertion
                // above fails.
                SignInUser.SetPaid(false);
            }
        }
    }
}
