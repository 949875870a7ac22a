/*
 * Contract for anything that reports a discount amount as a read-only value.
 */
namespace prviPopravni
{
    public interface IPopust
    {
        double Popust
        {
            get;
        }
    }
}
