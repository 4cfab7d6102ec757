/*
 * Joins a FirmaRacun to a Valuta by the non-nullable RacunId and ValutaId, and carries three
 * nullable Konto ids that may stay unset.
 */
namespace FormWebCore.Models.DB
{
    public class FirmaRacunValuta
    {
        public int RacunValutaId { get; set; }
        public int RacunId { get; set; }
        public int ValutaId { get; set; }
        public int? KontoId { get; set; }
        public int? KontoIdTrDug { get; set; }
        public int? KontoIdTrPot { get; set; }

        public virtual FirmaRacun Racun { get; set; }
        public virtual Valuta Valuta { get; set; }
    }
}
