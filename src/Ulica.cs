namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Street of a company.
    /// </summary>
    public class Ulica
    {
        public int UlicaId { get; set; }
    }
}
