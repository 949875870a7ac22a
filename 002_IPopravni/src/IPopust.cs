/*
 * Shared discount contract; every implementer shown computes the value inside the setter and
 * ignores what is assigned.
 */
namespace IPopravni
{
   public interface IPopust
    {
       double Popust { get; set; }
    }
}
