/*
 * Names a kind of Firma and lists the Firma items of that kind in a set the constructor creates
 * empty.
 */
using System.Collections.Generic;

namespace FormWebCore.Models.DB
{
    public class FirmaVrsta
    {
        public FirmaVrsta()
        {
            Firma = new HashSet<Firma>();
        }

        public int VrstaId { get; set; }
        public string Naziv { get; set; }

        public virtual ICollection<Firma> Firma { get; set; }
    }
}
