/*
 * Shared contract for anything that reports a discount amount through Vrednost.
 */
namespace I
{
    public interface IPopust
    {
        double Vrednost { get; }
    }
}
