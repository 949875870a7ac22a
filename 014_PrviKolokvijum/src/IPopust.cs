/*
 * Discount amount exposed by tickets, packages and the trip, each summing the values of those
 * below it.
 */
namespace PrviKolokvijum
{
    public interface IPopust
    {
    double Popust { get; }
    }
}
