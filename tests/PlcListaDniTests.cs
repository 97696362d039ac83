using System;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using L = Personel.Tests.PlcListaTests;
using P = Personel.Tests.PlcListaPozTests;

namespace Personel.Tests
{
    /// <summary>The "Dni i godziny" panel of the payroll list form (C13): the position's days and hours from the time records.</summary>
    public class PlcListaDniTests
    {
        // Days with hours worked and the hours of the list's month, taken into the lines when the list is computed.
        [Fact]
        public void C13_DniIGodziny()
        {
            long a = TestDb.NowyPracownik("Godzinowy");
            long placa = L.Definicja("Płaca godzinowa D", false);
            L.Skladnik(a, placa, 5000m, "2024-01-01");
            long lista = L.NowaLista("Lista Godzinowy", 202510);
            L.Dodaj(lista, a);
            RcpTests.Dzien(a, new DateTime(2025, 10, 1), 8m, 8m);
            RcpTests.Dzien(a, new DateTime(2025, 10, 2), 8m, 6.5m);
            RcpTests.Dzien(a, new DateTime(2025, 10, 3), 8m, 0m);
            RcpTests.Dzien(a, new DateTime(2025, 11, 3), 8m, 8m);
            short kod = -255; string info = "";
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref kod, ref info);
            Assert.Equal(0, kod);
            using (var f = P.Forma(lista))
            {
                ZasilekTests.Pole<Button>(f, "btn_dni_godz").PerformClick();
                Assert.True(ZasilekTests.Pole<Panel>(f, "pan_szczegoly").Visible);
                Assert.Equal(new[] { "Płaca godzinowa D|2.00|14.50|5000.00", "Dni przepracowane|0.00|0.00|2.00", "Godziny przepracowane|0.00|0.00|14.50" },
                    P.Linie(f).Select(r => String.Join("|", new[] { "nazwa", "iloscd", "iloscg", "wartosc" }.Select(k => String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", P.Pole(r, k))))).ToArray());
                f.Close();
            }
        }
    }
}
