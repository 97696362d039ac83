/*
 * Draws one calendar cell as a nested WinForms panel: a bold month or quarter label on the left
 * spans both rows, and the hour and day counts are stacked on the right. Each property setter
 * stores its value and at once writes the text into its label, so the labels show the last
 * assignment. Double-clicks on the inner table or on any label are raised again as the panel's own
 * DoubleClick, so the owning form can handle a click anywhere in the cell through one event. The
 * setters depend on the labels the constructor creates.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using RapidsBiznes.Controls;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Microsoft.Win32;

#pragma warning disable 105

namespace RapidsBiznesPersonelModule.Forms
{    
    public partial class frm_prc_definicje:BaseForm
    {
        #region KalendarzPanel
        private class KalendarzNomPanel : Panel
        {
            /// <summary>
            /// Rok and Nominal_id are only stored; nothing in the panel reads or shows them.
            /// </summary>
            public int Rok { get; set; }
            public long Nominal_id { get; set; }

            private int _msc;

            private int _kw;
            private int _godz;
            private int _dni;
            private Label lbl_msc;
            private Label lbl_godz;
            private Label lbl_dni;

            /// <summary>
            /// Maps 1–12 to a Roman numeral in lbl_msc, so Msc = 9 shows "IX". Any other value is
            /// still stored but leaves the label text unchanged.
            /// </summary>
            public int Msc
            {
                get
                {
                    return _msc;
                }
                set
                {
                    _msc = value;
                    switch (_msc)
                    {
                        case 1:
                             lbl_msc.Text = "I";
                            break;
                        case 2:
                            lbl_msc.Text = "II";
                            break;
                        case 3:
                            lbl_msc.Text = "III";
                            break;
                        case 4:
                            lbl_msc.Text = "IV";
                            break;
                        case 5:
                            lbl_msc.Text = "V";
                            break;
                        case 6:
                            lbl_msc.Text = "VI";
                            break;
                        case 7:
                            lbl_msc.Text = "VII";
                            break;
                        case 8:
                            lbl_msc.Text = "VIII";
                            break;
                        case 9:
                            lbl_msc.Text = "IX";
                            break;
                        case 10:
                            lbl_msc.Text = "X";
                            break;
                        case 11:
                            lbl_msc.Text = "XI";
                            break;
                        case 12:
                            lbl_msc.Text = "XII";
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes to the same lbl_msc as Msc, so whichever of Msc or kw is assigned last
            /// decides the label. kw = 2 shows "II kw", and values outside 1–4 are stored without
            /// changing the text.
            /// </summary>
            public int kw
            {
                get
                {
                    return _kw;
                }
                set
                {
                    _kw = value;
                    switch (_kw)
                    {
                        case 1:
                             lbl_msc.Text = "I kw";
                            break;
                        case 2:
                            lbl_msc.Text = "II kw";
                            break;
                        case 3:
                            lbl_msc.Text = "III kw";
                            break;
                        case 4:
                            lbl_msc.Text = "IV kw";
                            break;
                    }
                }
            }

            /// <summary>
            /// Shows the value as plain integer text, so 160 shows "160", right-aligned in the
            /// top-right cell; Dni does the same in the bottom-right cell.
            /// </summary>
            public int Godz
            {
                get
                {
                    return _godz;
                }
                set
                {
                    _godz = value;
                    lbl_godz.Text = _godz.ToString();
                }
            }

            public int Dni
            {
                get
                {
                    return _dni;
                }
                set
                {
                    _dni = value;
                    lbl_dni.Text = _dni.ToString();
                }
            }

            public KalendarzNomPanel()
            {
                // Two equal columns and two equal rows. A row span of 2 lets the month label fill
                // the left column, while hours and days share the right column.
                var table = new TableLayoutPanel();
                table.ColumnCount = 2;
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                table.RowCount = 2;
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));

                table.Dock = DockStyle.Fill;
                // The docked table and labels cover the whole panel, so double-clicks land on them
                // rather than on the panel. Each of them is wired to the forwarding handler.
                table.DoubleClick += Lbl_dni_DoubleClick;

                this.Controls.Add(table);
                // Setting the bold font explicitly means this label no longer inherits the ambient
                // font, so OnParentFontChanged has to refresh it.
                lbl_msc = new Label() { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft,Font=new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold) };
                lbl_msc.DoubleClick += Lbl_dni_DoubleClick;

                lbl_godz = new Label() { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
                lbl_godz.DoubleClick += Lbl_dni_DoubleClick;
                lbl_dni = new Label() { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
                lbl_dni.DoubleClick += Lbl_dni_DoubleClick;

                table.Controls.Add(lbl_msc, 0, 0);
                table.SetRowSpan(lbl_msc, 2);
                table.Controls.Add(lbl_godz, 1, 0);
                table.Controls.Add(lbl_dni, 1, 1);

                this.BackColor = System.Drawing.Color.Silver;
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Margin = new System.Windows.Forms.Padding(1);
            }

            /// <summary>
            /// The table and all three labels share this handler, which raises the panel's
            /// DoubleClick with the original event args.
            /// </summary>
            private void Lbl_dni_DoubleClick(object sender, EventArgs e)
            {
                this.OnDoubleClick(e);
            }

            /// <summary>
            /// The base handler runs first so this.Font already holds the new inherited font; the
            /// bold variant is then rebuilt from it. The other two labels have no explicit font and
            /// follow the change on their own.
            /// </summary>
            protected override void OnParentFontChanged(EventArgs e)
            {
                base.OnParentFontChanged(e);
                lbl_msc.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            }
        }   
        #endregion
    }
}
