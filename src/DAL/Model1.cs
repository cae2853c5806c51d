/*
 * Entity Framework context that reads InformeDiarioGas rows through the connection string named
 * Model1.
 */
using System.Data.Entity;

namespace WebApplication1.DAL
{
    public partial class Model1 : DbContext
    {
        static Model1()
        {
            // A null initializer stops Entity Framework from creating or checking the database on
            // first use.
            Database.SetInitializer<Model1>(null);
        }

        public Model1()
            : base("name=Model1")
        {
        }

        public virtual DbSet<InformeDiarioGas> InformeDiarioGas { get; set; }
    }
}
