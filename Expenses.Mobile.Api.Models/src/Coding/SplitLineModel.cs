/*
 * Describes splitting an initial line, given by number and amount, into several Line entries, each
 * with its own amount and tax.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
	public class SplitLineModel
	{
		public string Id { get; set; }
		public int InitialLineNumber { get; set; }
		public decimal InitialLineAmount { get; set; }
		public List<Line> Lines { get; set; }
	}

	public class Line
	{
		public decimal LineAmount { get; set; }
		public decimal TaxAmount { get; set; }
	}
}
