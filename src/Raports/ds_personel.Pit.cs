namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// The income-tax summary (WdrPIT4) fills tables naglowek, pobrany1 and pobrany2 of this set
    /// straight from rPlcDekPodatek, so it declares none of its own.
    /// </summary>
    public partial class ds_personel : TypedDataSet
    {
    }
}
