/*
 * Base for WinForms services: holds shared global values, session state and a logger, and sorts
 * lists by a property name through a queryable OrderBy extension.
 */
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models;
using Microsoft.Extensions.Logging;

namespace DORVOLIO.Services
{
    public class BaseWinformService<T1> where T1 : class, new()
    {
        public GlobalValue _公共 { get;set; }
        public SessionState _state { get; set; }
        public ILogger<T1> _logger { get;set; }
        public BaseWinformService() { }
        /// <summary>
        /// Sorts by a property name; "asc" is descending=false, any other mode sorts descending.
        /// </summary>
        public List<T1> CustomSort(string property, string sortMode, List<T1> orderList)
        {
            // Any exception is swallowed, so orderList is returned as passed in, unsorted.
            try
            {
                var orderList_tmp = orderList.AsQueryable();
                // Only "asc" sorts ascending; any other mode, null included, sorts descending.
                orderList = orderList_tmp.OrderBy(property, sortMode != "asc").ToList();
            }
            catch { }
            finally { }
            return orderList;
        }
    }
}
