/*
 * Keeps items in a binary search tree with no rebalancing and reads them back in order.
 * dodajVrednost sends an item left past any node that compares below it and right otherwise, so
 * items that compare greater end up on the left and equal ones go right. Every read copies the
 * whole tree into a list through prodjiKrozStablo and then walks that copy, so output runs from
 * greatest to least by CompareTo.
 */
using System;
using System.Collections.Generic;

namespace TalneVex
{
    public class BinarnoStablo<T> where T : IComparable<T>
    {
        private Cvor<T> glava = null;

        public void dodajVrednost(T item)
        {
            if (glava == null)
            {
                glava = new Cvor<T>(item);
                return;
            }

            Cvor<T> pom = this.glava, prethodni = null;
            while (pom != null)
            {
                prethodni = pom;
                if (pom.Vrednost.CompareTo(item) < 0)
                    pom = pom.levi;
                else
                    pom = pom.desni;
            }
            // The same test as in the loop picks the side, so the leaf lands exactly where the
            // search stopped.
            if (prethodni.Vrednost.CompareTo(item) < 0)
            {
                prethodni.levi = new Cvor<T>(item);
            }
            else
            {
                prethodni.desni = new Cvor<T>(item);
            }

        }

        public T this[int index]
        {
            get
            {
                int brojac = 0;
                foreach (T student in dajEnumerator())
                {
                    if (brojac == index)
                        return student;
                    ++brojac;
                }
                // Any index outside 0..count-1 yields default(T), which is null for Student.
                return default(T);
            }
        }

        public IEnumerable<T> VratiEnumeratorPremaSelekciji(Selektuj<T> uslov)
        {
            List<T> pom = new List<T>();
            prodjiKrozStablo(pom, glava);
            foreach (T item in pom)
            {
                if (uslov(item))
                    yield return item;
            }
        }

        private IEnumerable<T> dajEnumerator()
        {
            List<T> pom = new List<T>();
            prodjiKrozStablo(pom, glava);
            foreach (var item in pom)
            {
                yield return item;
            }
        }
        private void prodjiKrozStablo(List<T> lista, Cvor<T> pom)
        {
            if (pom != null)
            {
                prodjiKrozStablo(lista, pom.levi);
                lista.Add(pom.Vrednost);
                prodjiKrozStablo(lista, pom.desni);
            }
        }
    }
}
