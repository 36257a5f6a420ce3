/*
 * Checks operator login: the admin account with its password comes back with the OWNER division,
 * while a wrong password or an operator flagged hapus='Y' gets null.
 */
using SoftwareApotek.Class;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginAcceptsTheFirstAccountAndRefusesAWrongPasswordOrADeletedOperator()
        {
            var op = new OperatorClass();
            tb_operator admin = op.login("admin", "12345");
            Assert.Equal("admin", admin.username);
            Assert.Equal("OWNER", admin.divisi);
            Assert.Null(op.login("admin", "salah"));
            // A deleted operator keeps its row and password but no longer logs in.
            Db.Exec("REPLACE INTO tb_operator SET username='lama', nama='Lama', password=MD5('rahasia'), hapus='Y'");
            Assert.Null(op.login("lama", "rahasia"));
        }
    }
}
