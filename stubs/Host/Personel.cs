// Stand-in for the ERP host's staff classes that the module builds on.
namespace RapidsBiznes.SQL.Personel
{
    /// <summary>The host's base of the payroll-list wrapper; the module's PlcLista adds all its members.</summary>
    public class PlcLista
    {
    }
}
