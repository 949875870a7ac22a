/*
 * Holds one tree node: a read-only value plus public left and right links that BinarnoStablo's
 * insert sets.
 */
using System;

namespace BradaLix
{
    public class Cvor<T> where T : IComparable<T>
    {
        T vrednost;
        public Cvor<T> levi;
        public Cvor<T> desni;
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
        }
        public T Vrednost
        {
            get { return vrednost; }
        }
    }
}
