// Stand-in for the ERP host's report renderer (RaportBase and the names it goes by): a report fills
// its DataSet in PrepareRaport, and Show opens a plain preview window with one grid per table.
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznes.Controls
{
    public class RaportBase
    {
        /// <summary>The window that asked for the report.</summary>
        protected Form _okno;
        protected string _raport;
        protected string _nazwa;
        private bool _przygotowany;

        public RaportBase(Form okno)
        {
            _okno = okno;
        }

        public virtual DataSet DataSet { get; set; }
        public virtual string Nazwa { get { return _nazwa; } }
        /// <summary>The layout's name; the stand-in renders no layout.</summary>
        public virtual string Raport { get { return _raport; } }
        public virtual string Wersja { get { return "0"; } }
        public virtual string[] SubRaports { get { return new string[0]; } }
        public bool CzySystem { get; set; }

        /// <summary>Loads the data; a report calls the base last, after a successful load, which marks it ready.</summary>
        public virtual void PrepareRaport()
        {
            _przygotowany = true;
        }

        public virtual bool IsReadyToShow()
        {
            return _przygotowany;
        }

        /// <summary>Opens the preview beside the asking window (in the same MDI parent, if any).</summary>
        public virtual void Show()
        {
            RaportPodglad podglad = new RaportPodglad(this);
            if (_okno != null && _okno.MdiParent != null)
                podglad.MdiParent = _okno.MdiParent;
            podglad.Show();
        }
    }

    /// <summary>The report preview: titled with the report's name, one read-only grid per table of its DataSet.</summary>
    public class RaportPodglad : Form
    {
        public RaportBase Raport { get; }
        public DataSet DataSet { get; }

        public RaportPodglad(RaportBase raport)
        {
            Raport = raport;
            DataSet = raport.DataSet;
            Text = raport.Nazwa ?? raport.GetType().Name;
            Size = new System.Drawing.Size(900, 600);
            TabControl zakladki = new TabControl { Dock = DockStyle.Fill };
            if (DataSet != null)
                foreach (DataTable tabela in DataSet.Tables)
                {
                    TabPage strona = new TabPage(tabela.TableName + " (" + tabela.Rows.Count + ")");
                    strona.Controls.Add(new DataGridView
                    {
                        Dock = DockStyle.Fill,
                        ReadOnly = true,
                        AllowUserToAddRows = false,
                        AllowUserToDeleteRows = false,
                        DataSource = tabela
                    });
                    zakladki.TabPages.Add(strona);
                }
            Controls.Add(zakladki);
        }
    }
}

namespace RapidsBiznes
{
    /// <summary>A printout of one document: RaportBase plus the document's kind and type.</summary>
    public class eBiznesRaport : RapidsBiznes.Controls.RaportBase
    {
        public eBiznesRaport(Form okno) : base(okno)
        {
        }

        public virtual RapidsBiznes.SQL.Obiekt Obiekt { get { return default(RapidsBiznes.SQL.Obiekt); } }
        public virtual TypEnum Typ { get { return default(TypEnum); } }
    }
}

namespace sBiznes.Classes
{
    /// <summary>A printout of a tax declaration: RaportBase plus the declaration shown.</summary>
    public class WdrDekRaport : RapidsBiznes.Controls.RaportBase
    {
        public WdrDekRaport(Form okno) : base(okno)
        {
        }

        public pl.gov.crd.PIT.DeklaracjaPIT Deklaracja { get; set; }
    }
}

namespace RapidsBiznes.eDeklaracje
{
    /// <summary>
    /// A printout of official filing receipts (UPO) into a ds_upo; a subclass adds the rows and sets
    /// _resource once all of them are in.
    /// </summary>
    public class WdrUPO : RapidsBiznes.Controls.RaportBase
    {
        protected string _xml_dane;
        protected string _info_text;
        protected bool _resource;

        public WdrUPO(Form okno, string xml_dane, string info_text) : base(okno)
        {
            _xml_dane = xml_dane;
            _info_text = info_text;
            DataSet = new pl.gov.Reports.ds_upo();
        }

        public override bool IsReadyToShow()
        {
            return _resource;
        }
    }
}
