/*
 * Per-year display data: each year has a caption, a shipped-order count and its orders, and each
 * order carries its shipping fields and one prepared ToDisplay string for output.
 */
namespace Model
{
    using System;
    using System.Collections.Generic;

    public class DataToDisplay
    {
        public int Year { get; set; }
        public string YearInCaption { get; set; }
        public int NumberShipped { get; set; }
        public List<OrderInfo> Orders { get; set; }
    }

    public class OrderInfo
    {
        public int OrderID { get; set; }
        public string Customer { get; set; }
        public DateTime? ShippedDate { get; set; }
        public string CompanyName { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string ToDisplay { get; set; }
    }
}
