namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Place row; belongs to a country (Drzava.Mjesto).
    /// </summary>
    public class Mjesto
    {
        public int MjestoId { get; set; }
        public int DrzavaId { get; set; }
    }
}
