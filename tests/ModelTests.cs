using System.ComponentModel.DataAnnotations;
using System.Linq;
using GalbeLor.SigortaSystem.Model.Entities;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Tests
{
    public class TestDb(SqliteConnection connection) : DbContext(new DbContextOptionsBuilder().UseSqlite(connection).Options)
    {
        public DbSet<CariDokumanYukleme> Yuklemeler { get; set; }
        public DbSet<Ornek> Ornekler { get; set; }
    }

    public class ModelTests
    {
        [Theory]
        [InlineData(null, false)]
        [InlineData(51, false)]
        [InlineData(50, true)]
        public void OrnekKoduIsRequiredAndAtMost50(int? length, bool valid)
        {
            var ornek = new Ornek { Kodu = length == null ? null : new string('K', length.Value) };
            Assert.Equal(valid, Validator.TryValidateObject(ornek, new ValidationContext(ornek), null, true));
        }

        [Fact]
        public void EntitiesAreStoredInTheirTables()
        {
            using var connection = new SqliteConnection("DataSource=:memory:");
            connection.Open();
            using var db = new TestDb(connection);
            db.Database.EnsureCreated();
            db.AddRange(new CariDokumanYukleme { CariId = 7, DosyaYolu = "d/a.pdf" }, new Ornek { Kodu = "K1" });
            db.SaveChanges();
            db.ChangeTracker.Clear();
            var yukleme = db.Yuklemeler.FromSqlRaw("SELECT * FROM TblSigortaSystemCariDokumanYukleme").Single();
            Assert.Equal((7L, "d/a.pdf"), (yukleme.CariId, yukleme.DosyaYolu));
            Assert.Equal("K1", db.Ornekler.FromSqlRaw("SELECT * FROM TblOrnek").Single().Kodu);
        }
    }
}
