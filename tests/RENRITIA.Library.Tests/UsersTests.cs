/*
 * Checks that FillByLoginName loads exactly the matching user out of three seeded. It also checks
 * that a name containing a quote is found and that an unknown name leaves an empty table.
 */
using Xunit;

namespace RENRITIA.Library.Tests
{
    public class UsersTests
    {
        public UsersTests()
        {
            CrmDatabase.Use();
        }

        [Fact]
        public void FillByLoginNameLoadsThatUserOfSeveral()
        {
            Users users = new Users();
            users.FillByLoginName("asmith");

            Assert.Equal(1, users.CurrentDataTable.Rows.Count);
            Assert.Equal("asmith", users.LogonName);
            Assert.Equal("Al Smith", users.FullName);
            Assert.Equal("User", users.Permission);
        }

        [Fact]
        public void FillByLoginNameFindsANameWithAQuoteAndNoRowForAnUnknownName()
        {
            Users users = new Users();
            users.FillByLoginName("o'brien");
            Assert.Equal("Pat O'Brien", users.FullName);

            // Each fill replaces CurrentDataTable and resets CurrentRowIndex to 0. With no rows,
            // CurrentRow and any typed property throw, so callers check Rows.Count first.
            users.FillByLoginName("nobody");
            Assert.Empty(users.CurrentDataTable.Rows);
        }
    }
}
