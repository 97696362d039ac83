namespace RapidsBiznesPersonelModule
{
    /// <summary>Rights of the module that the forms check with PS_Usr.Prawo (by name).</summary>
    public enum Uprawnienia
    {
        /// <summary>A restriction: its holder gets no ZUA/ZZA/ZWUA generation menu on the employee's registrations.</summary>
        ZUS_ZUA
    }
}

namespace RapidsBiznesPersonelModule.Tables
{
    /// <summary>Rights over the payroll calculation data.</summary>
    public static class PrcLiczenie
    {
        /// <summary>A restriction: its holder gets no posting actions on civil contract settlements.</summary>
        public const string Upr_PrcUmowaUcpRoz_Lst = "Upr_PrcUmowaUcpRoz_Lst";
    }
}
