/*
 * Read-only discount amount shared by discountable tickets, arrangements and trips.
 */
namespace Prvi
{
    interface IPopust
    {
        double Popust
        {
            get;
        }
    }
}
