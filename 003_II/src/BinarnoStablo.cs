/*
 * Stores values in an unbalanced binary tree of Cvor nodes, ordered by CompareTo, and reads them
 * back through recursive iterators. dodajVrednost walks down from glava to an empty child and
 * attaches the new node there. Items that an existing node compares greater than go to its right,
 * and all others go to its left. So vratiEnumerator yields values from largest to smallest,
 * vratiEnumeratorPremaSelekciji yields filtered values from smallest to largest, and the indexer
 * counts positions along vratiEnumerator.
 */
using System;
using System.Collections.Generic;

namespace II
{
    /// <summary>
    /// Filter for vratiEnumeratorPremaSelekciji; returning true keeps the value.
    /// </summary>
    public delegate bool Selektuj<T>(T item);
    public class Cvor<T>
    {
        private T vrednost;
        private Cvor<T> levi;
        private Cvor<T> desni;

        public T Vrednost
        {
            get { return vrednost; }
            set { vrednost = value; }
        }
        public Cvor<T> Levi
        {
            get { return levi; }
            set { levi = value; }
        }
        public Cvor<T> Desni
        {
            get { return desni; }
            set { desni = value; }
        }
        public Cvor(T vrednost)
        {
            this.vrednost = vrednost;
            levi = null;
            desni = null;
        }
    }
    public class BinarnoStablo<T> where T : IComparable<T>
    {
        /// <summary>
        /// Root node, null while the tree is empty; the Glava setter lets callers replace or clear
        /// the whole tree.
        /// </summary>
        private Cvor<T> glava;


        public Cvor<T> Glava
        {
            get { return glava;  }
            set { glava = value; }
        }
        /// <summary>
        /// When the existing node compares greater (CompareTo > 0), the new item goes right;
        /// otherwise it goes left. Equal values go left. For example, with root 80, inserting 50
        /// goes right and inserting 90 goes left.
        /// </summary>
        public void dodajVrednost(T item)
        {
            Cvor<T> tekuci = glava;
            // prethodni keeps the last non-null node the loop visited, because the loop only stops
            // once tekuci has run off into an empty child.
            Cvor<T> prethodni = glava;
           
            if (glava == null)
            {
                glava = new Cvor<T>(item);
            }
            else
            {
                while(tekuci != null)
                {
                   prethodni = tekuci;
                   if(tekuci.Vrednost.CompareTo(item) > 0)
                   {
                       tekuci = tekuci.Desni;
                   }
                    else tekuci = tekuci.Levi;

                }
                // This repeats the loop's last test on prethodni, so the new node fills the same
                // empty child the loop stepped into.
                if(prethodni.Vrednost.CompareTo(item) > 0)
                {
                    prethodni.Desni = new Cvor<T>(item);
                }
                else
                {
                    prethodni.Levi = new Cvor<T>(item);
                }
            }
        }
        /// <summary>
        /// Visits right, node, then left, and yields the values the predicate holds for. Given the
        /// insertion rule, that means ascending order.
        /// </summary>
        public IEnumerable<T> vratiEnumeratorPremaSelekciji(Selektuj<T> selektuj,Cvor<T> glava)
        {
            // An empty subtree ends the recursion, so passing null yields nothing.
            if (glava == null) yield break;

            foreach (T item in vratiEnumeratorPremaSelekciji(selektuj, glava.Desni))
            {
                yield return item;
            }
            if (selektuj(glava.Vrednost))
            {
                yield return glava.Vrednost;
            }
            foreach (T item in vratiEnumeratorPremaSelekciji(selektuj, glava.Levi))
            {
                yield return item;
            }

        }
        /// <summary>
        /// Visits left, node, then right, which gives descending order here: inserting 5, 8, 3 puts
        /// 8 left of 5 and 3 right of it, yielding 8, 5, 3.
        /// </summary>
        public IEnumerable<T> vratiEnumerator(Cvor<T> glava)
        {
            if (glava == null) yield break;

            foreach (T item in vratiEnumerator(glava.Levi))
            {
                yield return item;
            }
            yield return glava.Vrednost;
            foreach (T item in vratiEnumerator(glava.Desni))
            {
                yield return item;
            }
        }
        /// <summary>
        /// Position 0 is the first value vratiEnumerator yields, the largest. Each read walks from
        /// the start, so the cost grows with the index. A negative index, or one at or past the
        /// count, returns default(T).
        /// </summary>
        public T this[int index]
        {
            get
            {
                int brojac = 0;
                foreach (T item in vratiEnumerator(glava))
                {
                    if (brojac == index)
                        return item;
                    brojac++;
                }
                return default(T);
            }
        }
    }
}
