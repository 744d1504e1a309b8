using System;
using System.Linq;
using DORVOLIO.Model;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services
{
    public partial class OrdersService
    {
        /// <summary>
        /// 小票商品明细: one line per order line in the columns of the heading
        /// "Can. Pre.  Descripcion" + "Suma": quantity (5), unit price (5), a space, the name cut or
        /// padded to the rest of the line, and the line total with its discount (6, right aligned).
        /// </summary>
        private string GetTicketDetails(TicketOptions options)
        {
            var b = options.fsql ?? _state.fsql;
            int PrnOneLineWords = options.PrnOneLineWords;
            int QtyTextSpaces = PrnOneLineWords - 5 - 5 - 3 - 6 - 1;
            if (QtyTextSpaces < 0)
            {
                QtyTextSpaces = 0;
            }
            int nameWidth = QtyTextSpaces + 3;
            var lines = b.Select<OrderDetailsLite>()
                .Where(a => a.OrderID == options.OrderID)
                .OrderBy(a => a.ID)
                .ToList();
            string details = "";
            foreach (var item in lines)
            {
                string name = item.ProductName ?? "";
                name = name.Length > nameWidth ? name.Substring(0, nameWidth) : name.PadRight(nameWidth, ' ');
                details += FormatNumber_SaleDiamelBits(item.Quantity, 0).PadRight(5, ' ')
                    + FormatNumber_SaleDiamelBits(item.UnitPrice, 2).PadRight(5, ' ') + " "
                    + name
                    + FormatNumber_SaleDiamelBits(item.Total, 2).PadLeft(6, ' ')
                    + CRLF;
            }
            return details;
        }
    }
}
