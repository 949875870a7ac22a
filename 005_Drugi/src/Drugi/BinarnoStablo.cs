/*
 * Stores values in an unbalanced binary search tree and exposes them in ascending order.
 * dodajVrednost walks down from the root using the values' own CompareTo. Both the indexer and the
 * enumerator flatten the tree with the same in-order walk, then read from the flattened list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Drugi
{
    public delegate bool Selektuj<T>(T element);
    public class Cvor<T> : IComparable<T>
    {
        T vrednost;
        public Cvor<T> leviCvor, desniCvor;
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

        public Cvor(T vrednost)
        {
            this.Vrednost = vrednost;
        }
        public int CompareTo(T other)
        {
            return -1;
        }


    }
    public class BinarnoStablo<T> : System.Collections.Generic.IEnumerable<T> where T: IComparable<T>
    {
        public List<Cvor<T>> lista;
        public event Selektuj<T> dog;
        Cvor<T> glava;
        /// <summary>
        /// Values equal to a node's value go into its right subtree, so duplicates are kept;
        /// inserting 5, 3, 5 puts 3 left of the root and the second 5 to its right.
        /// </summary>
        public void dodajVrednost(T element)
        {
            if (glava == null)
                glava = new Cvor<T>(element);
            else
            {
                Cvor<T> pom = glava;
                Cvor<T> roditelj = null;
                while (pom != null)
                {
                    roditelj = pom;
                    pom = element.CompareTo(pom.Vrednost) < 0 ? pom.leviCvor : pom.desniCvor;
                }
                pom = new Cvor<T>(element);
                // The comparison is repeated against the last visited node to choose which empty
                // child slot the walk ended on.
                if (element.CompareTo(roditelj.Vrednost) < 0)
                    roditelj.leviCvor = pom;
                else
                    roditelj.desniCvor = pom;
            }
        }

        /// <summary>
        /// Rebuilds the public lista on every call, so each read costs a full walk of the tree; n
        /// counts from zero.
        /// </summary>
        public Cvor<T> this[int n]
        {
            get
            {
                lista = new List<Cvor<T>>();
                Cvor<T> nasao = null;
                NadjiNtiCvor(this.lista, this.glava);
                int i=0;
                // If n is negative, equal to the node count or greater than it, no position
                // matches and null is returned.
                if (lista.Count >= n)
                {
                    foreach (Cvor<T> v in lista)
                    {
                        if (i == n)
                        {
                            nasao = v;
                            break;
                        }
                        i++;
                    }
                } 
                return nasao;
            }
        }
        /// <summary>
        /// Adds the left subtree first, then the node, then the right subtree, which gives
        /// ascending order; an empty tree leaves the list unchanged.
        /// </summary>
        private void NadjiNtiCvor(List<Cvor<T>> lista, Cvor<T> pom)
        {
            if (pom!=null)
            {
                if (pom.leviCvor != null)
                    NadjiNtiCvor(lista, pom.leviCvor);
                lista.Add(pom);
                if (pom.desniCvor != null)
                    NadjiNtiCvor(lista, pom.desniCvor);
            }
        }

        /// <summary>
        /// The values are collected once, when enumeration starts.
        /// </summary>
        public System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            List<Cvor<T>> cvorovi = new List<Cvor<T>>();
            NadjiNtiCvor(cvorovi, this.glava);
            foreach(Cvor<T> x in cvorovi)
            {
                yield return x.Vrednost;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
