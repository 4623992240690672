/*
 * Checks that Crypto.ActionEncrypt keeps the "Password" key out of what it returns, and that
 * ActionDecrypt gives back the exact connection string with its Vietnamese letters intact.
 */
using Encryption;
using Xunit;

namespace TVAMS.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void ConnectionStringSurvivesTheRoundTripAndIsNotStoredPlain()
        {
            const string plain = "Data Source=127.0.0.1,14330;Initial Catalog=TVAMS;Persist Security Info=True;User ID=sa;Password=mật khẩu";
            string stored = Crypto.ActionEncrypt(plain);
            Assert.DoesNotContain("Password", stored);
            Assert.Equal(plain, Crypto.ActionDecrypt(stored));
        }
    }
}
