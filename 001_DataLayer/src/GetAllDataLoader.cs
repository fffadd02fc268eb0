/*
 * Loads shipped orders for the requested years and groups them into one DataToDisplay per year, in
 * ascending year order, each with its order count and order details. The whole query runs on the
 * database in one asynchronous call.
 */
namespace DataLayer
{
    #region using
    using DataObjects;
    using Model;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading.Tasks;
    #endregion using

    public class GetAllDataLoader
    {
        #region public methods
        public async Task<ICollection<DataToDisplay>> GetDataAsync(ICollection<int> years)
        {
            using (var nWindCtx = new NorthwindEntities())
            {
                IQueryable<DataToDisplay> query =
                        from ord in nWindCtx.Orders
                        where ord.ShippedDate != null && years.Contains(ord.ShippedDate.Value.Year)
                        group ord by ord.ShippedDate.Value.Year into grp
                        orderby grp.Key
                        select new DataToDisplay
                        {
                            Year = grp.Key,
                            YearInCaption = grp.Key.ToString(),
                            NumberShipped = grp.Count(),
                            Orders = (from ord in grp
                                      select new OrderInfo
                                      {
                                          OrderID = ord.OrderID,
                                          Customer = ord.Customer,
                                          ShippedDate = ord.ShippedDate,
                                          CompanyName = ord.ShipName,
                                          City = ord.ShipCity,
                                          Country = ord.ShipCountry,
                                          ToDisplay = ord.ShipName + " " + ord.ShipCity + " " + ord.ShipCountry
                                      }).ToList()
                        };
                // Awaiting inside the using block keeps the context alive until the query has
                // finished.
                return await query.ToListAsync();
            }
        }
        #endregion public methods
    }
}
