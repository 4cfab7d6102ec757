namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Place, owned by a country.
    /// </summary>
    public class Mjesto
    {
        public int MjestoId { get; set; }
        public int DrzavaId { get; set; }
    }
}
