/*
 * Declares a test on one T value that returns true or false.
 */
namespace kolok2
{
    public delegate bool Selektuj<T>(T vrednost);
}
