namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Currency of an account.
    /// </summary>
    public class Valuta
    {
        public int ValutaId { get; set; }
    }
}
