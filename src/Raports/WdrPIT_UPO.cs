/*
 * Collects UPO data for a list of stored PIT declarations into the inherited ds_upo data set. Ids
 * without UPO XML are skipped. The others are parsed and turned into rows labelled with the
 * employee, or the symbol when that is empty, plus the tax office code and name. IsReadyToShow
 * then requires at least one row in table v4.
 */
using System;
using System.Windows.Forms;

using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPIT_UPO : RapidsBiznes.eDeklaracje.WdrUPO
    {
        private RapidsBiznes.SQL.Typy.DDane _pit_ids;

        public WdrPIT_UPO(Form okno, RapidsBiznes.SQL.Typy.DDane pit_ids)
            : base(okno, "", "")
        {
            _pit_ids = pit_ids;
        }
        public override void PrepareRaport()
        {
            try
            {
                ((Control)_okno).Cursor = Cursors.WaitCursor;
                pl.gov.UPO dana;
                foreach (RapidsBiznes.SQL.Typy.DDane.Poz dd_poz in _pit_ids)
                {
                    long id = dd_poz.Dane_id;
                    System.Data.DataTable dt = PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, id);
                    if (dt.Rows.Count != 1)
                        throw new Exception("Procedura pPlcPitPaczka_lst_pit_xml zwróciła nieprawidłową liczbę wierszy - " + dt.Rows.Count + ".");
                    System.Data.DataRow dr = dt.Rows[0];
                    if (!string.IsNullOrEmpty(dr["danexml_upo"].ToString()))
                    {
                        _xml_dane = dr["danexml_upo"].ToString();
                        _info_text = dr["pracownik"].ToString();
                        if (string.IsNullOrEmpty(_info_text)) _info_text = dr["symbol"].ToString();
                        dana = pl.gov.UPO.Parse(_xml_dane);

                        string urzad = dana.KodUrzedu;
                        // An empty code or '0000' is kept as it is; otherwise the office name from
                        // USkarbowy is appended after the code.
                        if (!string.IsNullOrEmpty(urzad) && urzad != "0000") urzad = urzad + " " + RapidsBiznes.SQL.USkarbowy.Get(App.SQLConnection, null, dana.KodUrzedu).Nazwa;

                        dana.CreateUpoRow(DataSet as pl.gov.Reports.ds_upo, _info_text, urzad);

                    }
                }
                ((Control)_okno).Cursor = Cursors.Default;
            }
            catch (Exception ex) { ((Control)_okno).Cursor = Cursors.Default; App.OnError((Form)_okno, "generowania raportu", ex); return; }
            // Set only when the whole loop succeeds, because the catch returns before it.
            _resource = true;
        }

        public override bool IsReadyToShow()
        {
            // Requires the base conditions and at least one row in table v4, so a list whose ids
            // all lack UPO XML is not shown.
            return base.IsReadyToShow() && (DataSet as pl.gov.Reports.ds_upo).v4.Rows.Count > 0;
        }
    }
}
