namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// A kind of PPK file (contributions, a correction of contributions, ...) that the register
    /// generates or imports; the register keeps the two lists of kinds.
    /// </summary>
    public class PPKRodzaj
    {
    }
}
