/*
 * Keeps values in a binary tree where a value greater than a node's goes to its left and an equal
 * or smaller one to its right, so an in-order walk lists them from largest to smallest. The
 * filtering enumerator and the indexer both rebuild the shared public list lista from that walk
 * before reading it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BradaLix
{
    public class BinarnoStablo<T> where T : IComparable<T>
    {
        Cvor<T> glava;

        public Cvor<T> Glava
        {
            get { return glava; }
            set { glava = value; }
        }
        public void dodajVrednost(T vrednost)
        {
            Cvor<T> c = glava;
            if (c == null)
            {
                glava = new Cvor<T>(vrednost);
            }
            else
            {
                Cvor<T> roditelj = null;
                while (c != null)
                {
                    roditelj = c;
                    // A node smaller than the new value sends it left, and an equal or larger one
                    // sends it right; inserting 5, 8, 3 puts 8 left of 5 and 3 right of it.
                    if (c.Vrednost.CompareTo(vrednost) == -1)
                        c = c.levi;
                    else
                        c = c.desni;
                }

                c = new Cvor<T>(vrednost);
                // The same test picks which side of the last node visited receives the new leaf.
                if (roditelj.Vrednost.CompareTo(vrednost) == -1)
                    roditelj.levi = c;
                else
                    roditelj.desni = c;
            }
        }
        public List<T> lista = new List<T>();
        /// <summary>
        /// Appends to lista in left, node, right order and returns that same list, so callers clear
        /// it first; the tree above gives 8, 5, 3.
        /// </summary>
        private List<T> prodji(Cvor<T> cvor)
        {
            if (cvor != null)
            {
                prodji(cvor.levi);
                lista.Add(cvor.Vrednost);
                prodji(cvor.desni);
            }
            return lista;
        }
        public delegate bool Uslov(T vrednost);

        public IEnumerable<T> VratiEnumeratorPremaSelekciji(Uslov uslov)
        {
            Cvor<T> cvor = glava;
            // Runs lazily: the clear and walk happen on the first MoveNext.
            lista.Clear();
            lista = prodji(cvor);
            foreach (T vrednost in lista)
            {
                if (uslov(vrednost))
                    yield return vrednost;
            }

        }
        public T this[int index]
        {
            get
            {
                this.lista.Clear();
                List<T> lista = prodji(glava);
                int i = 0;
                foreach (T vrednost in lista)
                {
                    if (i == index)
                        return vrednost;
                    i++;
                }
                // An index below zero or past the last element falls through to the root's value.
                return glava.Vrednost;
            }
        }
    }
}
