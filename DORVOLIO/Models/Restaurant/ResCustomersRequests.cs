/*
 * Holds a status code and message alongside a list of customer rows with phone and group.
 */
using System.Collections.Generic;

namespace DORVOLIO.Models.Restaurant
{
	public class ResCustomersRequests
	{
		public class RootTables
		{
			public List<ResCustomersRequests.Tables> data { get; set; }

			public int code { get; set; }

			public string message { get; set; }
		}

		public class Tables
		{
			public string CustomerID { get; set; }
			public string Phone { get; set; }
			/// <summary>
			/// Nullable, so a customer with no group stays null rather than zero.
			/// </summary>
			public int? CusGroup { get; set; }
			public string CusGroupname { get; set; }
		}
	}
}
