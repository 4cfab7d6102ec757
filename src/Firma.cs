/*
 * Describes a Firma record. Nullable ids such as MjestoId, UlicaId and VrstaId sit beside matching
 * navigation properties. Two collections list its FirmaRacun and Konto items. The constructor
 * fills both collections with empty sets, so adding a child to a new instance never meets null.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;

namespace FormWebCore.Models.DB
{
	/// <summary>
	/// ModelMetadataType makes MVC read display and validation attributes from FirmaMetadata for
	/// these properties, so such rules live in that class and not on this one.
	/// </summary>
	[ModelMetadataType(typeof(FirmaMetadata))]
	public class Firma
    {
        public Firma()
        {
            FirmaRacun = new HashSet<FirmaRacun>();
            Konto = new HashSet<Konto>();
        }

        public int FirmaId { get; set; }
        public string Naziv { get; set; }
        public string Oib { get; set; }
        public int? UlicaId { get; set; }
        public string Kbr { get; set; }
        public int? MjestoId { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Mb { get; set; }
        public string Mbs { get; set; }
        public int? VrstaId { get; set; }
        public string SifraDjelatnosti { get; set; }
        public string NazivDjelatnosti { get; set; }
        /// <summary>
        /// SustavPdv and Aktivna are bool?, so null is a third possible value and any check must
        /// handle it besides true and false.
        /// </summary>
        public bool? SustavPdv { get; set; }
        public string Pdvbroj { get; set; }
        public DateTime? DatumKreiranja { get; set; }
        public bool? Aktivna { get; set; }
        public string Tsadresa { get; set; }
        public string Tsgrad { get; set; }
        public string Ttbroj { get; set; }
        public string KontaktIme { get; set; }
        public string KontaktPrezime { get; set; }
        public string Gln { get; set; }
        public string NadPorUpr { get; set; }
        public string NadPorUprSifra { get; set; }
        public string BrojObvezeHzzo { get; set; }
        public string RegBrojMio { get; set; }
        public string ZastupnikOib { get; set; }

        public virtual Mjesto Mjesto { get; set; }
        public virtual Ulica Ulica { get; set; }
        public virtual FirmaVrsta Vrsta { get; set; }
        public virtual ICollection<FirmaRacun> FirmaRacun { get; set; }
        public virtual ICollection<Konto> Konto { get; set; }
    }
}
