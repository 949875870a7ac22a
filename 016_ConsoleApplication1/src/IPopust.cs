/*
 * A shared contract for a readable and writable discount amount, implemented by packages, trips
 * and some ticket types.
 */
namespace ConsoleApplication1
{
    public interface IPopust
    {
        double Popust { get; set; }
    }    
}
