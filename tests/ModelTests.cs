/*
 * Covers three areas: annotation rules on Ornek, the table names of two entities in an in-memory
 * SQLite database, and the upload endpoint served through an in-process test server.
 */
using System.ComponentModel.DataAnnotations;
using GalbeLor.SigortaSystem.Model.Entities;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Takes an already-open connection so the in-memory database outlives each context operation.
    /// </summary>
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
            // A null length yields a null Kodu for the required rule, while 50 and 51 sit on
            // either side of the limit.
            var ornek = new Ornek { Kodu = length == null ? null : new string('K', length.Value) };
            // Passing true validates every attribute, not only Required, so the 51-character case
            // can fail.
            Assert.Equal(valid, Validator.TryValidateObject(ornek, new ValidationContext(ornek), null, true));
        }

        [Fact]
        public void EntitiesAreStoredInTheirTables()
        {
            using var connection = new SqliteConnection("DataSource=:memory:");
            // The in-memory database exists only while this connection stays open.
            connection.Open();
            using var db = new TestDb(connection);
            db.Database.EnsureCreated();
            db.AddRange(new CariDokumanYukleme { DosyaYolu = "d/a.pdf" }, new Ornek { Kodu = "K1" });
            db.SaveChanges();
            // Clearing tracked entities makes the reads below build entities from the stored rows.
            db.ChangeTracker.Clear();
            // The raw SQL names the tables, so a different table mapping makes these queries fail.
            Assert.Equal("d/a.pdf", db.Yuklemeler.FromSqlRaw("SELECT * FROM TblSigortaSystemCariDokumanYukleme").Single().DosyaYolu);
            Assert.Equal("K1", db.Ornekler.FromSqlRaw("SELECT * FROM TblOrnek").Single().Kodu);
        }

        [Fact]
        public async Task UploadRepliesWithNotAndFileNames()
        {
            using var client = new WebApplicationFactory<Program>().CreateClient();
            // Both files use the field name Files, so they bind to one collection in order.
            var form = new MultipartFormDataContent
            {
                { new StringContent("N1"), "Not" },
                { new ByteArrayContent(new byte[1]), "Files", "a.txt" },
                { new ByteArrayContent(new byte[1]), "Files", "b.pdf" }
            };
            var reply = await (await client.PostAsync("/upload", form)).Content.ReadAsStringAsync();
            // Default JSON output is camelCase, hence "not" and "uploadedFiles".
            Assert.Contains("\"not\":\"N1\"", reply);
            Assert.Contains("\"uploadedFiles\":[{\"fileName\":\"a.txt\"},{\"fileName\":\"b.pdf\"}]", reply);
        }
    }
}
