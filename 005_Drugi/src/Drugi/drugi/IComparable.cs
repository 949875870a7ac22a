/*
 * Project-local comparison contract whose Veci reports whether the instance ranks above its
 * argument.
 */
namespace drugi
{
    interface IComparable<T>
    {
        bool Veci(T t);
    }
}
