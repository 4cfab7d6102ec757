namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Bank of an account.
    /// </summary>
    public class Banka
    {
        public int BankaId { get; set; }
    }
}
