/*
 * Checks that stored yyyyMMdd dates and HHmmss times gain separators, while blanks and impossible
 * values such as month 13 or hour 25 come back unchanged.
 */
using Common;
using Xunit;

namespace BATCHSEARCH.Tests
{
    public class FnTests
    {
        [Fact]
        public void FormatsStoredDatesAndTimesAndPassesOthersThrough()
        {
            Assert.Equal("2026-12-13", Fn.FormatStringToDate("20261213"));
            Assert.Equal("03:03:04", Fn.FormatStringToTime("030304"));
            Assert.Equal("", Fn.FormatStringToDate(""));
            Assert.Equal("", Fn.FormatStringToTime(""));
            Assert.Equal("20261332", Fn.FormatStringToDate("20261332"));
            Assert.Equal("25XX00", Fn.FormatStringToTime("25XX00"));
        }
    }
}
