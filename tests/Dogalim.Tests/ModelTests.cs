/*
 * Checks the Entity Framework model behind BDDDogalimEntities for the five food tables. One test
 * renders the LINQ query for each table to SQL text and checks the table and column names in it.
 * The other reads the storage metadata to check the table set and that each Id key is generated by
 * the database.
 */
using System.Data.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Dogalim;
using Xunit;

public class ModelTests
{
    /// <summary>
    /// Runs once, before either test creates a context, so the provider name can be resolved.
    /// </summary>
    static ModelTests()
    {
        // .NET Framework registers SqlClient in machine.config; .NET does not.
        DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlClientFactory.Instance);
    }

    [Fact]
    public void LoadAlimQueriesReadEachFoodTable()
    {
        using (var db = new BDDDogalimEntities())
        {
            // ToString on each query returns its generated SQL without enumerating it. Viandes
            // filters on Id > 0 and the others on Id > 1, but only the FROM clause and columns are
            // checked.
            var requetes = new[]
            {
                ("Viandes", db.Viandes.Where(c => c.Id > 0).Select(c => new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg }).ToString()),
                ("Feculents", db.Feculents.Where(c => c.Id > 1).Select(c => new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg }).ToString()),
                ("Legumes", db.Legumes.Where(c => c.Id > 1).Select(c => new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg }).ToString()),
                ("Divers", db.Divers.Where(c => c.Id > 1).Select(c => new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg }).ToString()),
                ("AlimIndus", db.AlimIndus.Where(c => c.Id > 1).Select(c => new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg }).ToString()),
            };

            foreach (var (table, sql) in requetes)
            {
                // Extent1 is the alias the generated SQL gives the single table read.
                Assert.Contains("FROM [dbo].[" + table + "] AS [Extent1]", sql);
                foreach (var colonne in new[] { "ImagePath", "Aliment", "MSeches", "Energie", "Proteines", "MGrasses", "Ca", "P", "PrixKg" })
                {
                    Assert.Contains("[Extent1].[" + colonne + "]", sql);
                }
            }
        }
    }

    [Fact]
    public void AddedFoodsTakeTheirIdFromTheDatabase()
    {
        using (var db = new BDDDogalimEntities())
        {
            var workspace = ((IObjectContextAdapter)db).ObjectContext.MetadataWorkspace;
            // SSpace is the storage model, so these names are database tables rather than entity
            // classes.
            var tables = workspace.GetItems<EntityType>(DataSpace.SSpace);

            Assert.Equal(new[] { "AlimIndus", "Divers", "Feculents", "Legumes", "Viandes" }, tables.Select(t => t.Name).OrderBy(n => n));
            // Single throws unless there is exactly one key property named Id; the flag means the
            // database assigns its value on insert.
            Assert.All(tables, t => Assert.True(t.KeyProperties.Single(p => p.Name == "Id").IsStoreGeneratedIdentity));
        }
    }
}
