/*
 * Predicate the tree uses to decide which items it yields.
 */
namespace TalneVex
{
    public delegate bool Selektuj<T>(T item);
}
