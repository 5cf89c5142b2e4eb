// Stand-in for the CPCRoots assembly, which is built outside this project: the two members
// that APL64CpcSquareRoot.SquareRootCalc calls, each returning (root, taken, error message).
using System;

namespace CPCRoots
{
    public class RootsClass
    {
        public (double, bool, string) SquareRootCalculation(double input)
        {
            if (input < 0)
                return (0.0, false, "Cannot take the square root of a negative number.");
            return (Math.Sqrt(input), true, string.Empty);
        }

        public (double, bool, string) CubeRootCalculation(double input)
        {
            return (Math.Cbrt(input), true, string.Empty);
        }
    }
}
