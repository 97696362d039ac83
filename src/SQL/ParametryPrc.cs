/*
 * Keeps the module's settings as one database row: Load runs pParametryPrc_lst and copies each
 * column into the property whose lower-cased name matches it, and Update sends every value back
 * through pParametryPrc as named parameters. pParametryPrcAfter then runs pParametryPrcAfter in
 * the caller's transaction and appends its messages to the caller's string. Load uses no
 * transaction, while Update and pParametryPrcAfter both take the caller's, so the caller decides
 * when the write is committed. A loaded instance never changes afterwards; to see saved values,
 * call Load again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using SoftinControls;

namespace RapidsBiznes.SQL
{
    /// <summary>
    /// The module's parameters: one row of dbo.PrcParametry, read by Load and rewritten whole by
    /// Update (the definitions form saves them on close). Each property is the column of the same
    /// name in lower case.
    /// </summary>
    public class ParametryPrc
    {
        /// <summary>
        /// Setters are private and, in this class, only Load assigns them through reflection, so an
        /// instance is a read-only snapshot of the row. A column that is NULL or absent leaves the
        /// default: null for strings, false for bools, zero for numbers and TimeSpan.
        /// </summary>
        public string Umowa_prc_symbol { get; private set; }
        public string Aneks_prc_symbol { get; private set; }
        public string Umowa_ucp_symbol { get; private set; }
        public string Umowa_ucp_rachunek { get; private set; }
        public bool Czy_umowa_ucp_data { get; private set; }
        public string Urlop_karta_symbol { get; private set; }
        /// <summary>
        /// Load assigns the column's value without converting it, so the column must come back as a
        /// type this long property accepts. Update sends the value as bigint.
        /// </summary>
        public long Kod_pracy_id { get; private set; }
        public string Umowa_osoba { get; private set; }
        public bool Czy_update_staz_hist { get; private set; }
        public string Pit_osoba_imie { get; private set; }
        public string Pit_osoba_nazwisko { get; private set; }
        public string Pit_osoba_stanowisko { get; private set; }
        public bool Czy_fss_pit_inne { get; private set; }
        public bool Czy_kwwyn_bud { get; private set; }
        public bool Czy_kwwyn_zus { get; private set; }
        public bool Czy_wyplata_zus { get; private set; }
        /// <summary>
        /// Update passes this int as a SQL int, so the column and the procedure parameter need to
        /// hold values in that range.
        /// </summary>
        public int Prc_wyn_chor { get; private set; }
        public int Prc_wyn_chor_staz { get; private set; }
        public bool Czy_wyn_urlop { get; private set; }
        public bool Czy_wyn_urlop_zmn_za { get; private set; }
        public bool Czy_etat_zmiana_3mc { get; private set; }
        public bool Czy_wyn_zero_bez_dni { get; private set; }
        public bool Czy_koszty_zero_bez_dni { get; private set; }
        public bool Czy_wyn_minus_brak_godz { get; private set; }
        /// <summary>
        /// A short property, so the column's value has to be one SetValue can store in a short.
        /// Update sends it as smallint.
        /// </summary>
        public short Stawkag_godz { get; private set; }
        public string Badlek_nazwa { get; private set; }
        public string Badlek_adres1 { get; private set; }
        public string Badlek_adres2 { get; private set; }
        public string Badlek_info { get; private set; }
        public string Plc_wdr_info { get; private set; }
        public bool Plc_wdr_user { get; private set; }
        public string Kolor_lpz { get; private set; }
        public string Kolor_lpw { get; private set; }
        public string Kolor_lpk { get; private set; }
        public bool Plc_wdr_skoryg { get; private set; }
        public bool Plc_wdr_skoryg_sum { get; private set; }
        public bool Plc_wdr_uwagi { get; private set; }
        public bool Plc_wdr_zb_lpkor_rozn { get; private set; }
        public string Plc_symbol_korekty { get; private set; }
        /// <summary>
        /// SqlClient returns SQL time columns as TimeSpan, which is what SetValue assigns here. A
        /// NULL column leaves 00:00:00, which looks the same as a stored midnight.
        /// </summary>
        public TimeSpan Godz_zm1_od { get; private set; }
        public TimeSpan Godz_zm1_do { get; private set; }
        public TimeSpan Godz_zm2_od { get; private set; }
        public TimeSpan Godz_zm2_do { get; private set; }
        public TimeSpan Godz_zm3_od { get; private set; }
        public TimeSpan Godz_zm3_do { get; private set; }
        public TimeSpan Godz_noc_od { get; private set; }
        public TimeSpan Godz_noc_do { get; private set; }
        public bool Czy_wolne_n100 { get; private set; }
        public bool Dod_noc_stawka { get; private set; }
        public bool Dod_noc_stawka20 { get; private set; }
        public bool Czy_dyzury { get; private set; }
        public bool Czy_koszty_podziel_procent { get; private set; }
        public bool Czy_data_zus_przesun { get; private set; }
        /// <summary>
        /// Update passes this decimal through AddWithValue, which takes the precision and scale
        /// from the value itself, so 12.5 goes out as scale 1.
        /// </summary>
        public decimal Wyn_postoj_pocent { get; private set; }
        public bool Czy_postoj_staz_obniz { get; private set; }
        public bool Czy_staz_pomn_wg_kal { get; private set; }
        public int Skrklaw_prc_skl { get; private set; }
        public bool Czy_gnadl_okr_end { get; private set; }
        public bool Czy_gnadl100_okr_end { get; private set; }
        public bool Czy_gnadl_sred_tyg_all { get; private set; }
        public bool Czy_gnadl_wyn_msc { get; private set; }
        /// <summary>
        /// A long like Kod_pracy_id: filled from the column without conversion and written back as
        /// bigint.
        /// </summary>
        public long Gnadl_sred_tyg { get; private set; }
        public bool Czy_urlop_przelicz_zm_etat { get; private set; }
        public bool Czy_urlop_opieka_sprawdz { get; private set; }
        public bool Czy_urlop_zdrowotny_sprawdz { get; private set; }
        public bool Czy_urlop_przyslugujacy_naliczaj { get; private set; }
        public bool Czy_blokuj_okres_wyp { get; private set; }
        public string Wdr_lp_podpis_1 { get; private set; }
        public string Wdr_lp_podpis_2 { get; private set; }
        public string Wdr_lp_podpis_3 { get; private set; }
        public string Wdr_lp_podpis_4 { get; private set; }
        public bool Wdr_lp_dane_dod { get; private set; }
        public string Wdr_karta_pracy_pole_dod { get; private set; }
        public bool Wdr_karta_pracy_czy_podpis_pracownik { get; private set; }
        public bool Wdr_karta_pracy_czy_podpis_kierownik { get; private set; }
        public bool Wdr_karta_pracy_czy_info_nadgodziny { get; private set; }
        public bool Wdr_karta_pracy_czy_rok { get; private set; }
        public bool Wdr_sw_czy_nip { get; private set; }
        public string Wdr_sad_pracy { get; private set; }
        public string Wdr_inf_war_zatr { get; private set; }
        public bool Czy_delegacja_godz_pracy { get; private set; }
        public bool Czy_nieobuspr_godz_pracy { get; private set; }
        public long Ppk_tfi_id { get; private set; }
        public string Ppk_tfi_kontakt { get; private set; }
        public string Ppk_umowa { get; private set; }
        /// <summary>
        /// Not nullable here, though Update takes DateTime?, so a NULL column leaves
        /// DateTime.MinValue after Load. Only a null argument to Update writes NULL to the column.
        /// </summary>
        public DateTime Ppk_umowa_data { get; private set; }
        public string Ppk_pelnomocnik { get; private set; }
        public string Ppk_konto { get; private set; }
        public bool Ppk_czy_id_kadry { get; private set; }
        public int Ppk_id_kadry_typ { get; private set; }
        public bool Ppk_czy_id_ppk { get; private set; }
        public bool Ppk_czy_dokument { get; private set; }
        public bool Ppk_czy_konto { get; private set; }
        public bool Ppk_wpl_msc_wyp { get; private set; }
        public bool Czy_ecp_init_dnityg { get; private set; }
        public short Grafik_prc_ile { get; private set; }
        public string Wdr_komisja_pojedn { get; private set; }
        public string Wdr_inf_war_zatr_abs { get; private set; }
        public bool Wdr_zas_zatr_czy_adres { get; private set; }
        public bool Wdr_zas_zatr_czy_pesel { get; private set; }
        public bool Wdr_zas_zatr_czy_dowod { get; private set; }
        public bool Czy_ulga_kls_bilansuj { get; private set; }
        public bool Czy_nunp_nb_grown { get; private set; }
        public bool Czy_dodwyr_gnom { get; private set; }
        public bool Zus_rsa_reh_dni { get; private set; }
        /// <summary>
        /// A string like the others: a NULL column leaves it null, and Update hands it to the
        /// procedure as given.
        /// </summary>
        public string Ppk_csv_sep { get; private set; }
        public string Wdr_rp7_dodinfo { get; private set; }

        /// <summary>Reads the parameters row; a missing row or column leaves the property at its default.</summary>
        public static ParametryPrc Load(SoftinSQLConnection connection)
        {
            // The procedure's whole result set is buffered in this table, but only its first row
            // is read below.
            DataTable dt = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                // Without CommandType.StoredProcedure, the text would run as a SQL batch and the
                // procedure would not be called.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pParametryPrc_lst";
                using (SqlDataAdapter da = new SqlDataAdapter(command))
                {
                    // Fill creates the table's columns from the result set, so the column names
                    // checked below are the ones the procedure returns.
                    da.Fill(dt);
                }
            }
            // Created before the row check, so an empty result still returns an instance with
            // every property at its default rather than null.
            ParametryPrc rec = new ParametryPrc();
            // With no row, the method returns the all-default instance; any rows after the first
            // are ignored.
            if (dt.Rows.Count > 0)
            {
                // Every public property is a candidate, and the column name, not a list kept in
                // step with the table, decides which ones are filled. A property with no column of
                // that name keeps its default.
                foreach (PropertyInfo p in typeof(ParametryPrc).GetProperties())
                {
                    // Matching works because each column is the property's name in lower case; for
                    // example, Czy_umowa_ucp_data looks for czy_umowa_ucp_data.
                    string kolumna = p.Name.ToLower();
                    // The IsNull test keeps DBNull away from SetValue, which could not store it in
                    // a string, bool, number or TimeSpan property. A NULL cell is skipped like a
                    // missing column.
                    if (dt.Columns.Contains(kolumna) && !dt.Rows[0].IsNull(kolumna))
                        p.SetValue(rec, dt.Rows[0][kolumna]);
                }
            }
            // The caller gets a fresh object on every call; nothing is cached between loads.
            return rec;
        }

        /// <summary>Writes every parameter at once, in the order of the definitions form's fields.</summary>
        public static void Update(SoftinSQLConnection connection, SqlTransaction transakcja,
            string umowa_prc_symbol,
            string aneks_prc_symbol,
            string umowa_ucp_symbol,
            string umowa_ucp_rachunek,
            bool czy_umowa_ucp_data,
            string urlop_karta_symbol,
            long kod_pracy_id,
            string umowa_osoba,
            bool czy_update_staz_hist,
            string pit_osoba_imie,
            string pit_osoba_nazwisko,
            string pit_osoba_stanowisko,
            bool czy_fss_pit_inne,
            bool czy_kwwyn_bud,
            bool czy_kwwyn_zus,
            bool czy_wyplata_zus,
            int prc_wyn_chor,
            int prc_wyn_chor_staz,
            bool czy_wyn_urlop,
            bool czy_wyn_urlop_zmn_za,
            bool czy_etat_zmiana_3mc,
            bool czy_wyn_zero_bez_dni,
            bool czy_koszty_zero_bez_dni,
            bool czy_wyn_minus_brak_godz,
            short stawkag_godz,
            string badlek_nazwa,
            string badlek_adres1,
            string badlek_adres2,
            string badlek_info,
            string plc_wdr_info,
            bool plc_wdr_user,
            string kolor_lpz,
            string kolor_lpw,
            string kolor_lpk,
            bool plc_wdr_skoryg,
            bool plc_wdr_skoryg_sum,
            bool plc_wdr_uwagi,
            bool plc_wdr_zb_lpkor_rozn,
            string plc_symbol_korekty,
            TimeSpan godz_zm1_od,
            TimeSpan godz_zm1_do,
            TimeSpan godz_zm2_od,
            TimeSpan godz_zm2_do,
            TimeSpan godz_zm3_od,
            TimeSpan godz_zm3_do,
            TimeSpan godz_noc_od,
            TimeSpan godz_noc_do,
            bool czy_wolne_n100,
            bool dod_noc_stawka,
            bool dod_noc_stawka20,
            bool czy_dyzury,
            bool czy_koszty_podziel_procent,
            bool czy_data_zus_przesun,
            decimal wyn_postoj_pocent,
            bool czy_postoj_staz_obniz,
            bool czy_staz_pomn_wg_kal,
            int skrklaw_prc_skl,
            bool czy_gnadl_okr_end,
            bool czy_gnadl100_okr_end,
            bool czy_gnadl_sred_tyg_all,
            bool czy_gnadl_wyn_msc,
            long gnadl_sred_tyg,
            bool czy_urlop_przelicz_zm_etat,
            bool czy_urlop_opieka_sprawdz,
            bool czy_urlop_zdrowotny_sprawdz,
            bool czy_urlop_przyslugujacy_naliczaj,
            bool czy_blokuj_okres_wyp,
            string wdr_lp_podpis_1,
            string wdr_lp_podpis_2,
            string wdr_lp_podpis_3,
            string wdr_lp_podpis_4,
            bool wdr_lp_dane_dod,
            string wdr_karta_pracy_pole_dod,
            bool wdr_karta_pracy_czy_podpis_pracownik,
            bool wdr_karta_pracy_czy_podpis_kierownik,
            bool wdr_karta_pracy_czy_info_nadgodziny,
            bool wdr_karta_pracy_czy_rok,
            bool wdr_sw_czy_nip,
            string wdr_sad_pracy,
            string wdr_inf_war_zatr,
            bool czy_delegacja_godz_pracy,
            bool czy_nieobuspr_godz_pracy,
            long ppk_tfi_id,
            string ppk_tfi_kontakt,
            string ppk_umowa,
            DateTime? ppk_umowa_data,
            string ppk_pelnomocnik,
            string ppk_konto,
            bool ppk_czy_id_kadry,
            int ppk_id_kadry_typ,
            bool ppk_czy_id_ppk,
            bool ppk_czy_dokument,
            bool ppk_czy_konto,
            bool ppk_wpl_msc_wyp,
            bool czy_ecp_init_dnityg,
            short grafik_prc_ile,
            string wdr_komisja_pojedn,
            string wdr_inf_war_zatr_abs,
            bool wdr_zas_zatr_czy_adres,
            bool wdr_zas_zatr_czy_pesel,
            bool wdr_zas_zatr_czy_dowod,
            bool czy_ulga_kls_bilansuj,
            bool czy_nunp_nb_grown,
            bool czy_dodwyr_gnom,
            bool zus_rsa_reh_dni,
            string ppk_csv_sep,
            string wdr_rp7_dodinfo)
        {
            // The parameters are added to one command, so the whole set is written in a single
            // procedure call.
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pParametryPrc";
                // The caller's transaction is attached so this write can be committed or rolled
                // back together with the pParametryPrcAfter call that follows. A null transaction
                // runs the command outside any transaction.
                command.Transaction = transakcja;
                // With StoredProcedure, the parameters bind by name, so each name must match the
                // procedure's parameter exactly. AddWithValue picks the SQL type from the CLR
                // type: string to nvarchar, bool to bit, int to int, and so on. A null string is
                // passed on unchanged; this method maps only ppk_umowa_data to DBNull.
                command.Parameters.AddWithValue("@umowa_prc_symbol", umowa_prc_symbol);
                command.Parameters.AddWithValue("@aneks_prc_symbol", aneks_prc_symbol);
                command.Parameters.AddWithValue("@umowa_ucp_symbol", umowa_ucp_symbol);
                command.Parameters.AddWithValue("@umowa_ucp_rachunek", umowa_ucp_rachunek);
                command.Parameters.AddWithValue("@czy_umowa_ucp_data", czy_umowa_ucp_data);
                command.Parameters.AddWithValue("@urlop_karta_symbol", urlop_karta_symbol);
                command.Parameters.AddWithValue("@kod_pracy_id", kod_pracy_id);
                command.Parameters.AddWithValue("@umowa_osoba", umowa_osoba);
                command.Parameters.AddWithValue("@czy_update_staz_hist", czy_update_staz_hist);
                command.Parameters.AddWithValue("@pit_osoba_imie", pit_osoba_imie);
                command.Parameters.AddWithValue("@pit_osoba_nazwisko", pit_osoba_nazwisko);
                command.Parameters.AddWithValue("@pit_osoba_stanowisko", pit_osoba_stanowisko);
                command.Parameters.AddWithValue("@czy_fss_pit_inne", czy_fss_pit_inne);
                command.Parameters.AddWithValue("@czy_kwwyn_bud", czy_kwwyn_bud);
                command.Parameters.AddWithValue("@czy_kwwyn_zus", czy_kwwyn_zus);
                command.Parameters.AddWithValue("@czy_wyplata_zus", czy_wyplata_zus);
                command.Parameters.AddWithValue("@prc_wyn_chor", prc_wyn_chor);
                command.Parameters.AddWithValue("@prc_wyn_chor_staz", prc_wyn_chor_staz);
                command.Parameters.AddWithValue("@czy_wyn_urlop", czy_wyn_urlop);
                command.Parameters.AddWithValue("@czy_wyn_urlop_zmn_za", czy_wyn_urlop_zmn_za);
                command.Parameters.AddWithValue("@czy_etat_zmiana_3mc", czy_etat_zmiana_3mc);
                command.Parameters.AddWithValue("@czy_wyn_zero_bez_dni", czy_wyn_zero_bez_dni);
                command.Parameters.AddWithValue("@czy_koszty_zero_bez_dni", czy_koszty_zero_bez_dni);
                command.Parameters.AddWithValue("@czy_wyn_minus_brak_godz", czy_wyn_minus_brak_godz);
                // A short argument gives a smallint parameter, matching the type of the
                // Stawkag_godz property.
                command.Parameters.AddWithValue("@stawkag_godz", stawkag_godz);
                command.Parameters.AddWithValue("@badlek_nazwa", badlek_nazwa);
                command.Parameters.AddWithValue("@badlek_adres1", badlek_adres1);
                command.Parameters.AddWithValue("@badlek_adres2", badlek_adres2);
                command.Parameters.AddWithValue("@badlek_info", badlek_info);
                command.Parameters.AddWithValue("@plc_wdr_info", plc_wdr_info);
                command.Parameters.AddWithValue("@plc_wdr_user", plc_wdr_user);
                command.Parameters.AddWithValue("@kolor_lpz", kolor_lpz);
                command.Parameters.AddWithValue("@kolor_lpw", kolor_lpw);
                command.Parameters.AddWithValue("@kolor_lpk", kolor_lpk);
                command.Parameters.AddWithValue("@plc_wdr_skoryg", plc_wdr_skoryg);
                command.Parameters.AddWithValue("@plc_wdr_skoryg_sum", plc_wdr_skoryg_sum);
                command.Parameters.AddWithValue("@plc_wdr_uwagi", plc_wdr_uwagi);
                command.Parameters.AddWithValue("@plc_wdr_zb_lpkor_rozn", plc_wdr_zb_lpkor_rozn);
                command.Parameters.AddWithValue("@plc_symbol_korekty", plc_symbol_korekty);
                // A TimeSpan argument gives a SQL time parameter; the same holds for the seven
                // time arguments after it.
                command.Parameters.AddWithValue("@godz_zm1_od", godz_zm1_od);
                command.Parameters.AddWithValue("@godz_zm1_do", godz_zm1_do);
                command.Parameters.AddWithValue("@godz_zm2_od", godz_zm2_od);
                command.Parameters.AddWithValue("@godz_zm2_do", godz_zm2_do);
                command.Parameters.AddWithValue("@godz_zm3_od", godz_zm3_od);
                command.Parameters.AddWithValue("@godz_zm3_do", godz_zm3_do);
                command.Parameters.AddWithValue("@godz_noc_od", godz_noc_od);
                command.Parameters.AddWithValue("@godz_noc_do", godz_noc_do);
                command.Parameters.AddWithValue("@czy_wolne_n100", czy_wolne_n100);
                command.Parameters.AddWithValue("@dod_noc_stawka", dod_noc_stawka);
                command.Parameters.AddWithValue("@dod_noc_stawka20", dod_noc_stawka20);
                command.Parameters.AddWithValue("@czy_dyzury", czy_dyzury);
                command.Parameters.AddWithValue("@czy_koszty_podziel_procent", czy_koszty_podziel_procent);
                command.Parameters.AddWithValue("@czy_data_zus_przesun", czy_data_zus_przesun);
                // AddWithValue takes precision and scale from the value passed, so the value
                // itself has to fit the procedure's decimal parameter.
                command.Parameters.AddWithValue("@wyn_postoj_pocent", wyn_postoj_pocent);
                command.Parameters.AddWithValue("@czy_postoj_staz_obniz", czy_postoj_staz_obniz);
                command.Parameters.AddWithValue("@czy_staz_pomn_wg_kal", czy_staz_pomn_wg_kal);
                command.Parameters.AddWithValue("@skrklaw_prc_skl", skrklaw_prc_skl);
                command.Parameters.AddWithValue("@czy_gnadl_okr_end", czy_gnadl_okr_end);
                command.Parameters.AddWithValue("@czy_gnadl100_okr_end", czy_gnadl100_okr_end);
                command.Parameters.AddWithValue("@czy_gnadl_sred_tyg_all", czy_gnadl_sred_tyg_all);
                command.Parameters.AddWithValue("@czy_gnadl_wyn_msc", czy_gnadl_wyn_msc);
                command.Parameters.AddWithValue("@gnadl_sred_tyg", gnadl_sred_tyg);
                command.Parameters.AddWithValue("@czy_urlop_przelicz_zm_etat", czy_urlop_przelicz_zm_etat);
                command.Parameters.AddWithValue("@czy_urlop_opieka_sprawdz", czy_urlop_opieka_sprawdz);
                command.Parameters.AddWithValue("@czy_urlop_zdrowotny_sprawdz", czy_urlop_zdrowotny_sprawdz);
                command.Parameters.AddWithValue("@czy_urlop_przyslugujacy_naliczaj", czy_urlop_przyslugujacy_naliczaj);
                command.Parameters.AddWithValue("@czy_blokuj_okres_wyp", czy_blokuj_okres_wyp);
                command.Parameters.AddWithValue("@wdr_lp_podpis_1", wdr_lp_podpis_1);
                command.Parameters.AddWithValue("@wdr_lp_podpis_2", wdr_lp_podpis_2);
                command.Parameters.AddWithValue("@wdr_lp_podpis_3", wdr_lp_podpis_3);
                command.Parameters.AddWithValue("@wdr_lp_podpis_4", wdr_lp_podpis_4);
                command.Parameters.AddWithValue("@wdr_lp_dane_dod", wdr_lp_dane_dod);
                command.Parameters.AddWithValue("@wdr_karta_pracy_pole_dod", wdr_karta_pracy_pole_dod);
                command.Parameters.AddWithValue("@wdr_karta_pracy_czy_podpis_pracownik", wdr_karta_pracy_czy_podpis_pracownik);
                command.Parameters.AddWithValue("@wdr_karta_pracy_czy_podpis_kierownik", wdr_karta_pracy_czy_podpis_kierownik);
                command.Parameters.AddWithValue("@wdr_karta_pracy_czy_info_nadgodziny", wdr_karta_pracy_czy_info_nadgodziny);
                command.Parameters.AddWithValue("@wdr_karta_pracy_czy_rok", wdr_karta_pracy_czy_rok);
                command.Parameters.AddWithValue("@wdr_sw_czy_nip", wdr_sw_czy_nip);
                command.Parameters.AddWithValue("@wdr_sad_pracy", wdr_sad_pracy);
                command.Parameters.AddWithValue("@wdr_inf_war_zatr", wdr_inf_war_zatr);
                command.Parameters.AddWithValue("@czy_delegacja_godz_pracy", czy_delegacja_godz_pracy);
                command.Parameters.AddWithValue("@czy_nieobuspr_godz_pracy", czy_nieobuspr_godz_pracy);
                command.Parameters.AddWithValue("@ppk_tfi_id", ppk_tfi_id);
                command.Parameters.AddWithValue("@ppk_tfi_kontakt", ppk_tfi_kontakt);
                command.Parameters.AddWithValue("@ppk_umowa", ppk_umowa);
                // Boxing a DateTime? without a value gives null, so ?? chooses DBNull.Value and
                // the column is set to NULL. A date with a value is boxed as DateTime and sent as
                // a date.
                command.Parameters.AddWithValue("@ppk_umowa_data", (object)ppk_umowa_data ?? DBNull.Value);
                command.Parameters.AddWithValue("@ppk_pelnomocnik", ppk_pelnomocnik);
                command.Parameters.AddWithValue("@ppk_konto", ppk_konto);
                command.Parameters.AddWithValue("@ppk_czy_id_kadry", ppk_czy_id_kadry);
                command.Parameters.AddWithValue("@ppk_id_kadry_typ", ppk_id_kadry_typ);
                command.Parameters.AddWithValue("@ppk_czy_id_ppk", ppk_czy_id_ppk);
                command.Parameters.AddWithValue("@ppk_czy_dokument", ppk_czy_dokument);
                command.Parameters.AddWithValue("@ppk_czy_konto", ppk_czy_konto);
                command.Parameters.AddWithValue("@ppk_wpl_msc_wyp", ppk_wpl_msc_wyp);
                command.Parameters.AddWithValue("@czy_ecp_init_dnityg", czy_ecp_init_dnityg);
                command.Parameters.AddWithValue("@grafik_prc_ile", grafik_prc_ile);
                command.Parameters.AddWithValue("@wdr_komisja_pojedn", wdr_komisja_pojedn);
                command.Parameters.AddWithValue("@wdr_inf_war_zatr_abs", wdr_inf_war_zatr_abs);
                command.Parameters.AddWithValue("@wdr_zas_zatr_czy_adres", wdr_zas_zatr_czy_adres);
                command.Parameters.AddWithValue("@wdr_zas_zatr_czy_pesel", wdr_zas_zatr_czy_pesel);
                command.Parameters.AddWithValue("@wdr_zas_zatr_czy_dowod", wdr_zas_zatr_czy_dowod);
                command.Parameters.AddWithValue("@czy_ulga_kls_bilansuj", czy_ulga_kls_bilansuj);
                command.Parameters.AddWithValue("@czy_nunp_nb_grown", czy_nunp_nb_grown);
                command.Parameters.AddWithValue("@czy_dodwyr_gnom", czy_dodwyr_gnom);
                command.Parameters.AddWithValue("@zus_rsa_reh_dni", zus_rsa_reh_dni);
                command.Parameters.AddWithValue("@ppk_csv_sep", ppk_csv_sep);
                command.Parameters.AddWithValue("@wdr_rp7_dodinfo", wdr_rp7_dodinfo);
                // The procedure's effect is not checked here, since the row count returned by
                // ExecuteNonQuery is discarded. A failing procedure surfaces as an exception to
                // the caller, which owns the transaction.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs after Update in the same transaction; komunikaty gets the procedure's notes on the
        /// saved parameters (empty when there are none).
        /// </summary>
        public static void pParametryPrcAfter(SoftinSQLConnection connection, SqlTransaction transakcja, ref string komunikaty)
        {
            // Reuses the caller's connection, so it must be the connection that owns transakcja.
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pParametryPrcAfter";
                // Same transaction as Update, so the procedure sees the values just written even
                // before they are committed.
                command.Transaction = transakcja;
                // The output parameter is declared with a size of 1000, so longer text from the
                // procedure is truncated to that length.
                command.Parameters.Add("@komunikaty", SqlDbType.VarChar, 1000).Direction = ParameterDirection.Output;
                // The output value is available only after execution, which is why it is read on
                // the next line.
                command.ExecuteNonQuery();
                // The procedure's text is appended, not assigned, and no separator is added. For
                // example, komunikaty "A" followed by procedure output "B" gives "AB".
                komunikaty += (string)command.Parameters["@komunikaty"].Value;
            }
        }
    }
}
