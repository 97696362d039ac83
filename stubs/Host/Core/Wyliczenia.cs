// Stand-in for the ERP host's enumerations the module names: rights, document and report types,
// modules, display modes, log levels.
namespace RapidsBiznes
{
    public enum DebugLevel
    {
        ERR
    }

    /// <summary>The kind of text an editor window shows.</summary>
    public enum ESqlDataType
    {
        Text
    }

    /// <summary>How the host shows forms: only as MDI children, or in its standard mode.</summary>
    public enum FormDisplayMode
    {
        Mdi,
        Standard
    }

    public enum ModuleID
    {
        M_PERSONEL
    }

    /// <summary>Rights of the staff module; PS_Usr.Prawo checks them by name.</summary>
    public enum Prawa
    {
        Pra_Prcrcp_alm,
        Pra_Prcrcp_dk,
        Pra_Prcrcp_plc_tab,
        Pra_Prcrcp_ppk,
        Pra_Prcrcp_pz_tab,
        Pra_Prcrcp_rodo,
        Pra_Prcrcp_rodz,
        Pra_Prcrcp_ryc,
        Pra_Prcrcp_urldt_tab,
        Pra_Prcrcp_wyn_tab,
        Pra_Prcrcp_zus,
        Pra_Prcrcpdat_d1,
        Pra_Prcrcpdat_d4,
        Pra_Prcrcpdat_d6,
        Pra_Prcrcpdat_prcedyt,
        Pra_Prcrcpskl_d3
    }

    /// <summary>Rights over payroll lists; PS_Usr.Prawo checks them by name.</summary>
    public enum PLC_Prawa
    {
        ListaPlac_Ksieguj,
        ListaPlac_OdKsieguj,
        ListaPlac_Odtwierdz,
        ListaPlac_Zatwierdz
    }

    /// <summary>Kinds of printed documents.</summary>
    public enum TypEnum
    {
        Inny,
        InformacjaKadrowa,
        PrcSkierowanieNaBadania,
        Rachunek,
        UmowaEnd,
        UmowaODzielo,
        UmowaOPrace,
        UmowaOPraceAneks,
        UmowaZlecenie
    }

    /// <summary>The user-rights name RapidsBiznes.User.UsrPrawa, the same as RapidsBiznes.SQL.User.UsrPrawa.</summary>
    public static class User
    {
        public class UsrPrawa : SQL.User.UsrPrawa
        {
        }
    }
}

namespace RapidsBiznes.SQL
{
    /// <summary>Kinds of objects (documents, records, printouts) the host keeps attributes and numbers for.</summary>
    public enum Obiekt
    {
        _personel_badanie__instancja = 1,
        pPrcUmowaUCPRoz,
        PracownikRodzina,
        PracownikZUA,
        Umowa,
        rap_ucp,
        rap_umowa_o_prace
    }
}

namespace RapidsBiznes.SQL.User
{
    public class UsrPrawa
    {
        /// <summary>User rights; PS_Usr.Prawo checks them by name (12101 is UPR12101).</summary>
        public enum Uprawnienie
        {
            PersonelEDIT,
            PLC_Naliczenie_EdycjaPozyc,
            PPK_ListaXML_PlikiXML_PodgladXML,
            PPK_ListaXML_PlikiXML_Zapisz,
            PPK_pliki,
            PR_PERSONEL_PRACOWNIK_ADD,
            PrcArchiwum,
            WynagrodzeniaWgladGlowny,
            UPR12101 = 12101
        }
    }
}
