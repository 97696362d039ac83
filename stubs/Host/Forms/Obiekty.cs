// Stand-in for the ERP host's windows about any document (object kind + id): its attached files,
// its notes and its accounting entries; and the button choosing a document's printout.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RapidsBiznes.Forms;

namespace RapidsBiznes.Forms
{
    /// <summary>A document's window: a read-only grid of rows and a row of buttons; the lists reload after each change.</summary>
    public class frm_obiekt_okno : Form
    {
        protected readonly RapidsBiznes.SQL.Obiekt _obiekt;
        protected readonly long _id;
        protected readonly DataGridView dtg_lista = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false
        };
        protected readonly FlowLayoutPanel Przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };

        public frm_obiekt_okno(string tytul, RapidsBiznes.SQL.Obiekt obiekt, long id)
        {
            _obiekt = obiekt;
            _id = id;
            Text = tytul;
            Size = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            Button zamknij = new Button { Text = "Zamknij" };
            zamknij.Click += delegate { Close(); };
            Przyciski.Controls.Add(zamknij);
            Controls.Add(dtg_lista);
            Controls.Add(Przyciski);
            CancelButton = zamknij;
        }

        protected void Przycisk(string tekst, Action akcja)
        {
            Button przycisk = new Button { Text = tekst, AutoSize = true };
            przycisk.Click += delegate { akcja(); };
            Przyciski.Controls.Add(przycisk);
        }

        /// <summary>The id (first column) of the selected row, or 0.</summary>
        protected long Wybrany()
        {
            return dtg_lista.CurrentRow == null ? 0 : Convert.ToInt64(((DataRowView)dtg_lista.CurrentRow.DataBoundItem)[0]);
        }
    }

    /// <summary>The files attached to a document (pSysPlik_lst / pSysPlik / pSysPlik_get / pSysPlik_del).</summary>
    public class frm_obiekt_pliki : frm_obiekt_okno
    {
        public frm_obiekt_pliki(RapidsBiznes.SQL.Obiekt obiekt, long id) : base("Pliki", obiekt, id)
        {
            Przycisk("Dodaj", delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        Dodaj(dialog.FileName);
            });
            Przycisk("Zapisz jako", delegate
            {
                if (Wybrany() == 0)
                    return;
                using (SaveFileDialog dialog = new SaveFileDialog { FileName = Convert.ToString(dtg_lista.CurrentRow.Cells["nazwa"].Value) })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        Zapisz(Wybrany(), dialog.FileName);
            });
            Przycisk("Usuń", delegate
            {
                if (Wybrany() != 0 && MessageBox.Show(this, "Czy usunąć plik ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Usun(Wybrany());
            });
            Zaladuj();
        }

        private void Zaladuj()
        {
            dtg_lista.DataSource = SqlOkien.Lista("pSysPlik_lst", "@obiekt", (int)_obiekt, "@id", _id);
        }

        /// <summary>Attaches the file at this path.</summary>
        public void Dodaj(string sciezka)
        {
            if (SqlOkien.Zapisz(this, "pSysPlik", "@plik_id", "@plik_id", 0L,
                "@obiekt", (int)_obiekt,
                "@id", _id,
                "@nazwa", Path.GetFileName(sciezka),
                "@dane", File.ReadAllBytes(sciezka),
                "@usr_ins", PS_Usr.Nazwa) != null)
                Zaladuj();
        }

        /// <summary>Writes the attached file's content to this path.</summary>
        public void Zapisz(long plik_id, string sciezka)
        {
            DataTable plik = SqlOkien.Lista("pSysPlik_get", "@plik_id", plik_id);
            File.WriteAllBytes(sciezka, (byte[])plik.Rows[0]["dane"]);
        }

        public void Usun(long plik_id)
        {
            if (SqlOkien.Zapisz(this, "pSysPlik_del", null, "@plik_id", plik_id, "@usr_del", PS_Usr.Nazwa) != null)
                Zaladuj();
        }
    }

    /// <summary>The notes of a document (pSysNota_lst / pSysNota / pSysNota_del).</summary>
    public class frm_obiekt_notatki : frm_obiekt_okno
    {
        private readonly TextBox txt_tresc = new TextBox { Dock = DockStyle.Bottom, Multiline = true, Height = 80, ScrollBars = ScrollBars.Vertical };

        public frm_obiekt_notatki(RapidsBiznes.SQL.Obiekt obiekt, long id) : base("Notatki", obiekt, id)
        {
            Controls.Add(txt_tresc);
            txt_tresc.BringToFront();
            dtg_lista.BringToFront();
            Przycisk("Dodaj", delegate
            {
                if (txt_tresc.Text.Trim() != "")
                    Dodaj(txt_tresc.Text);
            });
            Przycisk("Usuń", delegate
            {
                if (Wybrany() != 0 && MessageBox.Show(this, "Czy usunąć notatkę ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Usun(Wybrany());
            });
            Zaladuj();
        }

        private void Zaladuj()
        {
            dtg_lista.DataSource = SqlOkien.Lista("pSysNota_lst", "@obiekt", (int)_obiekt, "@id", _id);
        }

        /// <summary>Adds a note with this text.</summary>
        public void Dodaj(string tresc)
        {
            if (SqlOkien.Zapisz(this, "pSysNota", "@nota_id", "@nota_id", 0L,
                "@obiekt", (int)_obiekt,
                "@id", _id,
                "@tresc", tresc,
                "@usr_ins", PS_Usr.Nazwa) != null)
            {
                txt_tresc.Text = "";
                Zaladuj();
            }
        }

        public void Usun(long nota_id)
        {
            if (SqlOkien.Zapisz(this, "pSysNota_del", null, "@nota_id", nota_id, "@usr_del", PS_Usr.Nazwa) != null)
                Zaladuj();
        }
    }
}

namespace RapidsBiznes.Dekrety
{
    /// <summary>The accounting entries of a document (pFinDekret_lst), of one of its positions when poz_id is not 0.</summary>
    public class frm_dekret_lista : frm_obiekt_okno
    {
        public frm_dekret_lista(long dok_id, long poz_id, long dekret_id, RapidsBiznes.SQL.Obiekt obiekt) : base("Dekretacja", obiekt, dok_id)
        {
            dtg_lista.DataSource = SqlOkien.Lista("pFinDekret_lst",
                "@obiekt", (int)obiekt,
                "@dok_id", dok_id,
                "@poz_id", poz_id,
                "@dekret_id", dekret_id);
        }
    }
}

namespace RapidsBiznes.WdrDok
{
    /// <summary>The button choosing a document's printout (the designer only places it).</summary>
    public class WdrDokObiektSelectButton : SoftinControls.SoftinPanelButton
    {
    }
}
