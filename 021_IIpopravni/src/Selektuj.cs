/*
 * A generic predicate delegate: one value in, a bool out.
 */
namespace II_popravni
{
    public delegate bool Selektuj<T>(T arg);
}
