/*
 * Test helper that sets up the database once per test run and then hands out fresh contexts. The
 * assembly attribute runs tests one at a time, so they never race on this shared database.
 */
using System;
using System.IO;
using System.Linq;
using TattooWELRETRO_Entity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TattooWELRETROEntity.Tests
{
    /// <summary>Opens the context as a caller does; the first call makes a new database with the report procedures.</summary>
    static class TestDatabase
    {
        /// <summary>
        /// The Lazy runs setup at most once per process. Its value is never used; only the side
        /// effect matters.
        /// </summary>
        static readonly Lazy<bool> Created = new Lazy<bool>(() =>
        {
            using (var db = new TattooWELRETROEntities())
            {
                // Deleting before creating drops rows left by earlier runs.
                db.Database.Delete();
                db.Database.Create();
                var library = typeof(TattooWELRETROEntities).Assembly;
                // Each embedded resource ending in ".sql" runs as one command, in the order the
                // names come back.
                foreach (var script in library.GetManifestResourceNames().Where(name => name.EndsWith(".sql")))
                    db.Database.ExecuteSqlCommand(new StreamReader(library.GetManifestResourceStream(script)).ReadToEnd());
            }
            return true;
        });

        public static TattooWELRETROEntities Open()
        {
            // Reading the value forces setup before the first context is handed out.
            _ = Created.Value;
            return new TattooWELRETROEntities();
        }

        public static void Save(params object[] entities)
        {
            using (var db = Open())
            {
                // Each object goes into the set of its runtime type, and one SaveChanges writes
                // them all.
                foreach (var entity in entities) db.Set(entity.GetType()).Add(entity);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Each call builds a new County and Country, so saving two postcodes adds two countries.
        /// </summary>
        public static Postcode NewPostcode(string code) => new Postcode { Postcode_ID = code, City = "City " + code,
            County = new County { Name = "County " + code, Country = new Country { Code = code, Name = "Country " + code } } };
    }
}
