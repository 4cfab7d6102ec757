/*
 * Holds one Drzava row's scalar values, several of them nullable, and the Mjesto items linked to
 * it; the constructor creates that collection empty, so callers can add to it at once.
 */
using System;
using System.Collections.Generic;

namespace FormWebCore.Models.DB
{
    public class Drzava
    {
        public Drzava()
        {
            Mjesto = new HashSet<Mjesto>();
        }

        public int DrzavaId { get; set; }
        public string Naziv { get; set; }
        public string NazivIno { get; set; }
        public DateTime? Euod { get; set; }
        public string Oznaka { get; set; }
        public int? ValutaId { get; set; }
        public decimal? IznosDnevnice { get; set; }

        public virtual ICollection<Mjesto> Mjesto { get; set; }
    }
}
