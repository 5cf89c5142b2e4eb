// Stand-in for Nalogic, which is built outside this project from code it does not hold.
public class Nalogic
{
    public string APL64Cpc()
    {
        return "Nalogic stand-in answer: Nalogic's own code is not part of this project.";
    }
}
