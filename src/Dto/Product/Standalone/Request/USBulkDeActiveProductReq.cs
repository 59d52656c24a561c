/*
 * Has the same members as USBulkActiveProductReq, with ListProduct again null rather than empty
 * until assigned.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class USBulkDeActiveProductReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
        public List<int> ListProduct { get; set; }
    }
}
