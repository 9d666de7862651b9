/*
 * Entity Framework context that reads the connection string named BDDDogalimEntities from
 * configuration and exposes five food tables as queryable, saveable sets.
 */
namespace Dogalim
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class BDDDogalimEntities : DbContext
    {
        public BDDDogalimEntities()
            : base("name=BDDDogalimEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building, so the mapping has to come from the
            // database-first model that the connection string names.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<AlimIndus> AlimIndus { get; set; }
        public virtual DbSet<Divers> Divers { get; set; }
        public virtual DbSet<Feculents> Feculents { get; set; }
        public virtual DbSet<Legumes> Legumes { get; set; }
        public virtual DbSet<Viandes> Viandes { get; set; }
    }
}
