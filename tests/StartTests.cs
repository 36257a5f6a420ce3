using SoftwareApotek.Class;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginAcceptsTheFirstAccountAndRefusesAWrongPassword()
        {
            var op = new OperatorClass();
            tb_operator admin = op.login("admin", "12345");
            Assert.Equal("admin", admin.username);
            Assert.Equal("OWNER", admin.divisi);
            Assert.Null(op.login("admin", "salah"));
        }
    }
}
