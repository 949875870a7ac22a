/*
 * Discount contract for trips, packages, and plane and train tickets; package discounts skip
 * tickets without it, such as bus tickets.
 */
namespace PrviKol
{
	public interface IPopust
	{
		double Popust
		{
			get;
		}
	}
}
