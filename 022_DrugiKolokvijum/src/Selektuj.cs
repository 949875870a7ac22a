/*
 * Declares a generic predicate that takes one value and returns bool.
 */
namespace DrugiKolokvijum
{
    public delegate bool Selektuj<T>(T data);
}
