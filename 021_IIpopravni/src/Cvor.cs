/*
 * A tree node holding one value and links to its left and right children, plus the comparison
 * BinarnoStablo uses to place new nodes.
 */
using System;

namespace II_popravni
{
    public class Cvor<T> where T : IComparable<T>
    {

        private T vrednost;
        private Cvor<T> levi;
        private Cvor<T> desni;

        public T Vrednost
        {
            get
            {
                return vrednost;
            }
            set
            {
                vrednost = value;
            }
        }
        public Cvor<T> Levi
        {
            get
            {
                return levi;
            }
            set
            {
                levi = value;
            }
        }
        public Cvor<T> Desni
        {
            get
            {
                return desni;
            }
            set
            {
                desni = value;
            }
        }
        public Cvor(T vrednost)
        {
            Vrednost = vrednost;

        }
        /// <summary>
        /// Returns 1 only when the stored value's CompareTo gives exactly 1 against the other
        /// node's value, otherwise -1 and never 0, so equal values count as smaller.
        /// </summary>
        internal int CompareTo(Cvor<T> prethodni)
        {
            if(vrednost.CompareTo(prethodni.vrednost)==1)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
        
    }
}
