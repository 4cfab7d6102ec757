namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Currency row, linked from an account's currency (FirmaRacunValuta.Valuta).
    /// </summary>
    public class Valuta
    {
        public int ValutaId { get; set; }
    }
}
