namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// System settings of the radio. Nothing reads a member yet, so it holds none.
    /// </summary>
    public class DataSystemInfo
    {
    }
}
