/*
 * Tests what a form relies on in a filled Users object. TypeDescriptor must reach its
 * FieldPropertyDescriptors through ICustomTypeDescriptor. GetFieldPermission must let a
 * CheckFieldSecurity handler override the default answer, and must map unknown names to
 * CUSTOM_FIELD. DataContractSerializer must carry the rows and the current index through
 * GetObjectData and the serialization constructor.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;
using Xunit;

namespace RENRITIA.Library.Tests
{
    /// <summary>
    /// What a form asks of a filled business object: binding, field security and serialization.
    /// </summary>
    public class UsersFrameworkTests
    {
        public UsersFrameworkTests()
        {
            CrmDatabase.Use();
        }

        [Fact]
        public void BoundControlReadsAndWritesTheCurrentRowThroughTheDescriptors()
        {
            Users users = new Users();
            users.FillByLoginName("jdoe");

            // TypeDescriptor asks ICustomTypeDescriptor.GetProperties, which builds its collection
            // from the PropertyDescriptors dictionary. The indexer therefore finds FullName only
            // if that dictionary holds it.
            PropertyDescriptor fullName = TypeDescriptor.GetProperties(users)["FullName"];
            Assert.IsAssignableFrom<FieldPropertyDescriptor>(fullName);
            Assert.Equal("Jane Doe", fullName.GetValue(users));
            fullName.SetValue(users, "Jane Roe");
            Assert.Equal("Jane Roe", users.CurrentDataTable.Rows[0]["FullName"]);
        }

        [Fact]
        public void CheckFieldSecurityHandlerAnswersForTheField()
        {
            Users users = new Users();
            CheckFieldSecurityEventArgs<Users.UsersFieldNames> seen = null;
            users.CheckFieldSecurity += (sender, e) =>
            {
                seen = e;
                // GetFieldPermission returns e.Permission after OnCheckFieldSecurity runs, so this
                // replacement, keeping the key but denying access, is the answer it returns.
                e.Permission = new Permission(e.Permission.Key, false);
            };

            Assert.False(users.GetFieldPermission("FullName").Granted);
            Assert.Equal(Users.UsersFieldNames.FullName, seen.Field);

            // The name is not in FieldEnums, so the lookup falls back to CUSTOM_FIELD and passes
            // the name as CustomField. With no permission key, the default would be granted.
            users.GetFieldPermission("Nickname");
            Assert.Equal(Users.UsersFieldNames.CUSTOM_FIELD, seen.Field);
            Assert.Equal("Nickname", seen.CustomField);
        }

        [Fact]
        public void DataContractSerializerRoundTripsTheRowsAndCurrentRow()
        {
            Users users = new Users();
            users.FillDataTable(new Microsoft.Data.SqlClient.SqlCommand("SELECT [LogonName],[FullName],[Permission] FROM [Users] ORDER BY [LogonName]"));
            // Sorted by logon name, the seeded users put the first-inserted one at index 1, which
            // is why the copy's FullName is Jane Doe.
            users.CurrentRowIndex = 1;

            // DataContractSerializer honours ISerializable: GetObjectData writes the table and
            // index, and the protected constructor reads them back. The base class's KnownType
            // lets the DataTable through.
            DataContractSerializer serializer = new DataContractSerializer(typeof(Users));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, users);
            stream.Position = 0;
            Users copy = (Users)serializer.ReadObject(stream);

            Assert.Equal(3, copy.CurrentDataTable.Rows.Count);
            Assert.Equal(1, copy.CurrentRowIndex);
            Assert.Equal("Jane Doe", copy.FullName);
        }
    }
}
