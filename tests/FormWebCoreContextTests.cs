/*
 * Runs each test against a private in-memory SQLite database. Entities are saved through one
 * context and read back through a fresh one, so assertions see stored rows rather than tracked
 * objects. The tests cover optional links on Firma, account links to bank, currencies and ledger
 * account, the foreign key on account currencies, and places owned by a country.
 */
using System.Linq;
using FormWebCore.Models.DB;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace FormWebCore.Tests
{
    /// <summary>
    /// Saved through one FormWebCoreContext, read back through a new one.
    /// </summary>
    public class FormWebCoreContextTests
    {
        /// <summary>
        /// An in-memory SQLite database lives only while this connection stays open. xUnit builds a
        /// new instance per test, so each test starts with empty tables.
        /// </summary>
        private readonly SqliteConnection connection = new SqliteConnection("DataSource=:memory:");

        public FormWebCoreContextTests()
        {
            connection.Open();
            New().Database.EnsureCreated();
        }

        private FormWebCoreContext New() =>
            new FormWebCoreContext(new DbContextOptionsBuilder<FormWebCoreContext>().UseSqlite(connection).Options);

        /// <summary>
        /// The saving context is disposed first; the caller owns and disposes the returned one.
        /// </summary>
        private FormWebCoreContext SaveAndReopen(params object[] entities)
        {
            using (var db = New())
            {
                db.AddRange(entities);
                db.SaveChanges();
            }
            return New();
        }

        [Fact]
        public void CompanyKeepsItsOptionalLinks()
        {
            var vrsta = new FirmaVrsta();
            var drzava = new Drzava();
            drzava.Mjesto.Add(new Mjesto());
            var a = new Firma { Naziv = "A", Vrsta = vrsta, Mjesto = drzava.Mjesto.Single(), Ulica = new Ulica() };
            using var db = SaveAndReopen(drzava, a, new Firma { Naziv = "B", Vrsta = vrsta }, new Firma { Naziv = "C" });
            // Ordering by Naziv puts A at index 0 and C at index 2. A and B share vrsta, which
            // gives the count of 2, while C's missing links show those foreign keys are nullable.
            var firme = db.Firma.Include(f => f.Mjesto).Include(f => f.Ulica).Include(f => f.Vrsta.Firma).OrderBy(f => f.Naziv).ToList();
            Assert.NotNull(firme[0].Mjesto);
            Assert.NotNull(firme[0].Ulica);
            Assert.Equal(2, firme[0].Vrsta.Firma.Count);
            Assert.Null(firme[2].Mjesto);
            Assert.Null(firme[2].Ulica);
            Assert.Null(firme[2].Vrsta);
        }

        [Fact]
        public void AccountKeepsItsBankCurrenciesAndLedgerAccount()
        {
            var firma = new Firma();
            var konto = new Konto();
            firma.Konto.Add(konto);
            // Saving fills the generated FirmaId and KontoId into these same objects, which the
            // next lines reuse by value.
            SaveAndReopen(firma).Dispose();
            var racun = new FirmaRacun { FirmaId = firma.FirmaId, Banka = new Banka() };
            racun.FirmaRacunValuta.Add(new FirmaRacunValuta { Valuta = new Valuta(), KontoId = konto.KontoId });
            racun.FirmaRacunValuta.Add(new FirmaRacunValuta { Valuta = new Valuta() });
            using var db = SaveAndReopen(racun, new FirmaRacun());
            var saved = db.FirmaRacun.Include(r => r.Firma.Konto).Include(r => r.Banka)
                .Include(r => r.FirmaRacunValuta).ThenInclude(v => v.Valuta).OrderBy(r => r.FirmaId).ToList();
            Assert.NotNull(saved[1].Banka);
            Assert.Equal(2, saved[1].FirmaRacunValuta.Count(v => v.Valuta != null));
            Assert.Contains(saved[1].FirmaRacunValuta, v => v.KontoId == saved[1].Firma.Konto.Single().KontoId);
            Assert.Null(saved[0].FirmaId ?? saved[0].BankaId);
            // No account has RacunId 999, so the foreign key rejects the row when it is saved.
            db.Add(new FirmaRacunValuta { RacunId = 999, ValutaId = saved[1].FirmaRacunValuta.First().ValutaId });
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }

        [Fact]
        public void CountryOwnsPlacesAddedBeforeSaving()
        {
            var drzava = new Drzava();
            drzava.Mjesto.Add(new Mjesto());
            drzava.Mjesto.Add(new Mjesto());
            using var db = SaveAndReopen(drzava);
            var saved = db.Drzava.Include(d => d.Mjesto).Single();
            Assert.Equal(2, saved.Mjesto.Count);
            // The property was never set and reads back null, which shows the column accepts null.
            Assert.Null(saved.IznosDnevnice);
        }
    }
}
