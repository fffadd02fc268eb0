/*
 * Entity Framework 6 context with a single Orders set; ShippedDate is nullable, so an order row
 * without a shipping date loads as null rather than failing.
 */
namespace DataObjects
{
    using System;
    using System.Data.Entity;

    public class NorthwindEntities : DbContext
    {
        public DbSet<Order> Orders { get; set; }
    }

    public class Order
    {
        public int OrderID { get; set; }
        public string Customer { get; set; }
        public DateTime? ShippedDate { get; set; }
        public string ShipName { get; set; }
        public string ShipCity { get; set; }
        public string ShipCountry { get; set; }
    }
}
