/*
 * Declares a generic predicate delegate that takes one T and returns a bool.
 */
namespace drugi
{
    public delegate bool Selektuj<T>(T t);
}
