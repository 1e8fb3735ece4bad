/*
 * Feeds each key string to a new Calculator one character at a time and compares Display, which
 * lists the bracketed stack and then the current value.
 */
using Xunit;

namespace RpnCalc.Tests
{
    public class CalculatorTests
    {
        [Theory]
        [InlineData("", "[ ] 0")]
        [InlineData("3\r4", "[ 3 ] 4")]
        [InlineData("1.5\r", "[ 1.5 ] 1.5")]
        [InlineData(".\r", "[ 0 ] 0")]
        [InlineData("1.2.5", "[ ] 1.25")]
        [InlineData("3x4", "[ ] 34")]
        [InlineData("3\r4+", "[ 7 ] 7")]
        [InlineData("10\r4-", "[ 6 ] 6")]
        [InlineData("3\r4*", "[ 12 ] 12")]
        [InlineData("8\r2/", "[ 4 ] 4")]
        [InlineData("5\r\r", "[ 5 5 ] 5")]
        [InlineData("1\r2\r3R", "[ 3 1 2 ] 2")]
        [InlineData("2p", "[ 2 3.141592653589793 ] 3.141592653589793")]
        [InlineData("+", "[ 0 ] 0")]
        public void KeysGiveTheDisplay(string keys, string display)
        {
            Calculator calculator = new Calculator();
            // Keys go through Press in order, and in the data a carriage return separates entries,
            // so "3\r4" shows "[ 3 ] 4".
            foreach (char key in keys)
                calculator.Press(key);
            Assert.Equal(display, calculator.Display());
        }
    }
}
