using System;

namespace RpnCalc
{
    /// <summary>
    /// 'Focused Newton' method using a Secant line.
    /// </summary>
    class Secant
    {
        /// <summary> http://en.wikipedia.org/wiki/Newton%27s_method
        /// Given a function f and its derivative D so that the Newton-Raphson method would use:
        /// nextPoint = currentPoint - (f (currentPoint) / D (currentPoint))
        /// The secant method computes the derivative as part of the computation:
        /// nextPoint = currentPoint - (f (currentPoint) * (currentPoint - prevPoint) / (f (currentPoint)-f (prevPoint)))
        /// </summary>
        /// <param name="p0">previous point</param>
        /// <param name="p1">current point</param>
        /// <param name="f">function whose root is searched</param>
        /// <returns>next point</returns>
        private static double ComputeNextPoint(double p0, double p1, Function f)
        {
            double a = f(p0), b = f(p1);
            // With f(x) = x*x - 2, p0 = 1, p1 = 2: a = -1, b = 2, next = 2 - 2*1/3 ≈ 1.333. Equal a
            // and b divide by zero, giving infinity or NaN rather than throwing.
            return p1 - b * (p1 - p0) / (b - a);
        }
        public delegate double Function(double x);

        /// <summary>
        /// Iterates the secant method from the two start values until |f(c)| is within
        /// precision; returns -9999.999 when maxSteps is reached without that.
        /// </summary>
        public static double SolveViaSecant(
        int maxSteps,
        double precision,
        double lowerBound,
        double upperBound,
        Function f)
        {
            double c, p0, p1;
            p0 = lowerBound;
            p1 = upperBound;
            c = ComputeNextPoint(p0, p1, f);
            int i = 0;
            // A NaN f(c) fails the comparison, so the loop ends and c is returned.
            while (Math.Abs(f(c)) > precision && i < maxSteps)
            {
                // Slide the window forward, dropping the oldest point.
                p0 = p1;
                p1 = c;
                c = ComputeNextPoint(p0, p1, f);
                i++;
            }
            if (i >= maxSteps && Math.Abs(f(c)) > precision)
                return -9999.9990234375;
            else
                return c;
        }
    }
}
