/*
 * Checks SolveViaSecant on x*x-2 from starting points 1 and 2: five or more steps give the square
 * root of two to nine places, and two steps give one fixed value.
 */
using System;
using Xunit;

namespace RpnCalc.Tests
{
    public class SecantTests
    {
        [Fact]
        public void FindsTheSquareRootOfTwo()
        {
            Assert.Equal(Math.Sqrt(2), Secant.SolveViaSecant(100, 1e-12, 1, 2, x => x * x - 2), 9);
            Assert.Equal(Math.Sqrt(2), Secant.SolveViaSecant(5, 1e-12, 1, 2, x => x * x - 2), 9);
        }

        [Fact]
        public void ReturnsTheMarkerWhenMaxStepsRunsOut()
        {
            Assert.Equal(-9999.9990234375, Secant.SolveViaSecant(2, 1e-12, 1, 2, x => x * x - 2));
        }
    }
}
