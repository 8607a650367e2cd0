using ObvaNo.Utility;
using Xunit;

namespace ObvaNo.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void PersianWordsOfNumber()
        {
            Assert.Equal("یکصد و بیست و سه", PersianNumberHelper.ToPersianString(123));
        }
    }
}
