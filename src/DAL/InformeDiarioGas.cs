/*
 * Entity Framework mapping of the operacionesGas.InformeDiarioGas table, holding one row per daily
 * gas operation report. The key is made of three columns, and every other column is nullable apart
 * from the value types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WebApplication1.DAL
{
    [Table("operacionesGas.InformeDiarioGas")]
    public partial class InformeDiarioGas
    {
        /// <summary>
        /// Mapped to a SQL date column, so any time of day is lost when the row is stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? FechaInforme { get; set; }

        /// <summary>
        /// IdTeam, IdEstado and IdTipoOperacion together form the composite key, ordered 0 to 2.
        /// DatabaseGeneratedOption.None means the application must supply each of them.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdTeam { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdEstado { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IdTipoOperacion { get; set; }

        public int? IdProvincia { get; set; }

        /// <summary>
        /// StringLength is checked by validation, so values longer than 255 characters are rejected
        /// before saving.
        /// </summary>
        [StringLength(255)]
        public string CodigoOperario { get; set; }

        [StringLength(255)]
        public string Operario { get; set; }

        public int? IdResultadoIntervencion { get; set; }

        public int? IdMotivoFracaso { get; set; }

        /// <summary>
        /// These two keep their full date and time, unlike the date-typed columns.
        /// </summary>
        public DateTime? FechaInicioTrabajoCasaCliente { get; set; }

        public DateTime? FechaFinTrabajoCasaCliente { get; set; }

        [Column(TypeName = "date")]
        public DateTime? FechaFinalizacion { get; set; }

        [Column(TypeName = "date")]
        public DateTime? FechaCreacionOrdenSGC { get; set; }

        [StringLength(150)]
        public string Municipio { get; set; }
    }
}
