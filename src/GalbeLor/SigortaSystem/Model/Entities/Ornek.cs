/*
 * Entity mapped to TblOrnek, adding one column, Kodu, to what ModelBase supplies.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Alpata.Model.General;

namespace GalbeLor.SigortaSystem.Model.Entities
{
    [Table("TblOrnek")]
    public class Ornek : ModelBase
    {
        /// <summary>
        /// Kodu must be present and at most 50 characters long.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Kodu { get; set; }
    }
}
