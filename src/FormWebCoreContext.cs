/*
 * Exposes the company tables as DbSets over whatever provider the caller's options carry. It also
 * names the primary keys that EF Core cannot infer. Types with no set here, such as Mjesto or
 * Valuta, still enter the model through navigation properties.
 */
using Microsoft.EntityFrameworkCore;

namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Database context; the caller picks the provider. EF Core's conventions find the rest.
    /// </summary>
    public class FormWebCoreContext : DbContext
    {
        public FormWebCoreContext(DbContextOptions<FormWebCoreContext> options)
            : base(options)
        {
        }

        public virtual DbSet<Drzava> Drzava { get; set; }
        public virtual DbSet<Firma> Firma { get; set; }
        public virtual DbSet<FirmaRacun> FirmaRacun { get; set; }
        public virtual DbSet<FirmaRacunValuta> FirmaRacunValuta { get; set; }
        public virtual DbSet<FirmaVrsta> FirmaVrsta { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // EF Core's key convention is Id or the type name plus Id, which these three names
            // don't match, so the keys are set explicitly.
            modelBuilder.Entity<FirmaRacun>().HasKey(e => e.RacunId);
            modelBuilder.Entity<FirmaRacunValuta>().HasKey(e => e.RacunValutaId);
            modelBuilder.Entity<FirmaVrsta>().HasKey(e => e.VrstaId);
        }
    }
}
