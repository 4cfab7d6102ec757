namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Street row, linked from a company (Firma.Ulica).
    /// </summary>
    public class Ulica
    {
        public int UlicaId { get; set; }
    }
}
