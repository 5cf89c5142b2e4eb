/*
 * Wraps a RootsClass instance: callers set DoubleInput, call GetCalculations, then read
 * SquareRoot, CubeRoot and ErrMsg, which that call overwrites from the tuples RootsClass returns.
 */
using CPCRoots;

namespace APL64CpcSquareRoot
{
    public class SquareRootCalc
    {

        #region Class Reference 
        private CPCRoots.RootsClass rootClass = new RootsClass();

        #endregion

        #region Constructor 
        public SquareRootCalc()
        {
            this.DoubleInput = 0.0;
            this.SquareRoot = 0.0;
            this.CubeRoot = 0.0;
            this.ErrMsg = string.Empty;
        }

        #endregion


        #region Getter/Setter  

        // Property
        public double DoubleInput { get; set; }

        // Property
        public double SquareRoot { get; set; }

        // Property
        public double CubeRoot { get; set; }

        // Property
        public string ErrMsg { get; set; }

        #endregion

        #region Get SquareRoot and Cuberoot
        public bool GetCalculations()
        {
            bool res = false;
            (this.SquareRoot, res, this.ErrMsg) = this.rootClass.SquareRootCalculation(this.DoubleInput);
            // The cube root runs only when the square root call succeeds; otherwise CubeRoot keeps
            // its earlier value, 0.0 or a previous run's result.
            if (res)
            {
                (this.CubeRoot, res, this.ErrMsg) = rootClass.CubeRootCalculation(this.DoubleInput);
            }
            // Reflects the last step that ran.
            return res;

        }
        #endregion


    }
}
