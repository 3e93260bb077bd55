namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// DTMF settings of the radio. Nothing reads a member yet, so it holds none.
    /// </summary>
    public class DataDTMF
    {
    }
}
