using System.ComponentModel.DataAnnotations;

namespace FormWebCore.Models.DB
{
    /// <summary>
    /// Display and validation rules for Firma, applied by MVC through [ModelMetadataType].
    /// </summary>
    public class FirmaMetadata
    {
        [Required]
        public string Naziv { get; set; }

        [Required]
        [RegularExpression("[0-9]{11}")]
        [Display(Name = "OIB")]
        public string Oib { get; set; }
    }
}
