namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Bank row, linked from a company's bank account (FirmaRacun.Banka).
    /// </summary>
    public class Banka
    {
        public int BankaId { get; set; }
    }
}
