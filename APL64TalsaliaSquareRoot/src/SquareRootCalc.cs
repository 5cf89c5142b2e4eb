/*
 * Calculates square and cube roots of a positive input and signals rejection through a boolean
 * result.
 */
using System;

namespace APL64TalsaliaSquareRoot
{
    public class SquareRootCalc
    {
        public double DoubleInput { get; set; } = 0;
        public double SquareRoot { get; set; } = 0;
        public double CubeRoot { get; set; } = 0;
        public string ErrMsg { get; set; } = "";

        public bool GetCalculations()
        {
            // Zero or negative input returns false before any assignment, so both roots keep their
            // previous values, which start at 0.
            if (this.DoubleInput <= 0)
                return false;
            this.SquareRoot = Math.Pow(DoubleInput, 0.5);
            // The exponent is the nearest double to one third, so for 27 the result is about 3,
            // not necessarily exactly 3.
            this.CubeRoot = Math.Pow(DoubleInput, 0.33333333333333333333333333333333);
            return true;
        }
    }
}
