/*
 * Checks each SquareRootCalc on 27, which should give a square root near 5.196 and a cube root of
 * 3, then on inputs it declines.
 */
using Xunit;

public class SquareRootCalcTests
{
    [Fact]
    public void TalsaliaTakesBothRootsAndRejectsZeroOrLess()
    {
        var calc = new APL64TalsaliaSquareRoot.SquareRootCalc { DoubleInput = 27 };
        Assert.True(calc.GetCalculations());
        Assert.Equal(5.196, calc.SquareRoot, 3);
        Assert.Equal(3, calc.CubeRoot, 9);

        // Talsalia is expected to reject both zero and negatives and to leave the roots from 27
        // unchanged.
        foreach (var input in new[] { 0.0, -4.0 })
        {
            calc.DoubleInput = input;
            Assert.False(calc.GetCalculations());
            Assert.Equal(5.196, calc.SquareRoot, 3);
            Assert.Equal(3, calc.CubeRoot, 9);
        }
    }

    [Fact]
    public void CpcTakesBothRootsAndRefusesNegativeInput()
    {
        var calc = new APL64CpcSquareRoot.SquareRootCalc { DoubleInput = 27 };
        Assert.True(calc.GetCalculations());
        Assert.Equal(5.196, calc.SquareRoot, 3);
        Assert.Equal(3, calc.CubeRoot, 9);

        // A negative input makes Cpc return false with a non-empty ErrMsg.
        calc.DoubleInput = -4;
        Assert.False(calc.GetCalculations());
        Assert.NotEmpty(calc.ErrMsg);
    }
}
