/*
 * Entity mapped by its Table attribute to TblSigortaSystemCariDokumanYukleme, adding four columns
 * to what ModelBase supplies. No property carries validation attributes, so the string columns may
 * be stored as null.
 */
using Alpata.Model.General;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.SigortaSystem.Model.Entities
{
    // Cari Doküman Yükleme Entity'si
    [Table("TblSigortaSystemCariDokumanYukleme")]
    public class CariDokumanYukleme : ModelBase
    {
        public long CariId { get; set; }
        public string CariKodu { get; set; }
        public string CariUnvan { get; set; }
        public string DosyaYolu { get; set; }
    }
}
