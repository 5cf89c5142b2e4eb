// Stand-in for Nalogic, which is built outside this project from code it does not hold.
// AzureFunctions.RunCalculateResult calls APL64Cpc() with no input; this answers it plainly.
public class Nalogic
{
    public string APL64Cpc()
    {
        return "Nalogic stand-in answer: Nalogic's own code is not part of this project.";
    }
}
