namespace StowagePlanner.Classes
{
    /// <summary>
    /// Held in Program.gFuncImdg; nothing in the program calls a member of it.
    /// </summary>
    public class FuncImdg
    {
    }
}
