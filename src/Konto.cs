namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Ledger account of a company.
    /// </summary>
    public class Konto
    {
        public int KontoId { get; set; }
        public int FirmaId { get; set; }
    }
}
