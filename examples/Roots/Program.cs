// Example: dotnet run --project examples/Roots -- 27
using System;
using System.Globalization;

// Throws when no argument is given or it is not a number; the invariant culture makes "2.5" parse
// the same on every machine.
double input = double.Parse(args[0], CultureInfo.InvariantCulture);

// Both calculators get the same input, so their results print one after the other for comparison.
var talsalia = new APL64TalsaliaSquareRoot.SquareRootCalc { DoubleInput = input };
Print("APL64TalsaliaSquareRoot", talsalia.GetCalculations(), talsalia.SquareRoot, talsalia.CubeRoot, talsalia.ErrMsg);
var cpc = new APL64CpcSquareRoot.SquareRootCalc { DoubleInput = input };
Print("APL64CpcSquareRoot", cpc.GetCalculations(), cpc.SquareRoot, cpc.CubeRoot, cpc.ErrMsg);

static void Print(string part, bool result, double squareRoot, double cubeRoot, string errMsg) =>
    Console.WriteLine($"{part}: {result}, SquareRoot {squareRoot}, CubeRoot {cubeRoot}, ErrMsg '{errMsg}'");
