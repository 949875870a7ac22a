/*
 * Keeps values in an unbalanced binary search tree ordered by CompareTo. After every insert it
 * rebuilds a flat list by in-order traversal, so indexing, Count and filtering all read that
 * ascending list rather than the tree. Selektuj is the predicate type that the filtering iterator
 * takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace drugiPopravni
{
    public delegate bool Selektuj<T>(T podatak);
    public class BinarnoStablo<T> where T:IComparable<T>
    {
        private Cvor<T> glava;
        private List<T> lista;
        public BinarnoStablo()
        {
            glava = null;
            lista = new List<T>();
        }
        public void dodajVrednost(T podatak)
        {
            if (glava == null)
            {
                glava = new Cvor<T>(podatak);
            }
            else
            {
                Cvor<T> p = glava;
                Cvor<T> prosli = null;
                while (p != null)
                {
                    // Values smaller than the node go left and equal or larger ones go right, so
                    // equal values keep their insertion order in the in-order list.
                    if (p.Vrednost.CompareTo(podatak) == 1)
                    {
                        prosli = p;
                        p = p.levi;
                    }
                    else
                    {
                        prosli = p;
                        p = p.desni;
                    }

                }
                // prosli is the last node visited, and the same test picks which of its empty
                // child slots the new node fills.
                if(prosli.Vrednost.CompareTo(podatak) == 1)
                {
                    prosli.levi = new Cvor<T>(podatak);
                }
                else
                {
                    prosli.desni = new Cvor<T>(podatak);
                }
            }
            // The whole list is cleared and refilled on each insert, which costs a full traversal
            // every time.
            lista.Clear();
            ucitajStabloUListu(glava);
        }
        private void ucitajStabloUListu(Cvor<T> p)
        {
            
            if(p!=null)
            {
                ucitajStabloUListu(p.levi);
                lista.Add(p.Vrednost);
                ucitajStabloUListu(p.desni);
            }

        }
        public IEnumerable<T> vratiEnumeratorPremaSelekciji(Selektuj<T> uslov)
        {
            
            
            foreach (var podatak in lista)
            {
                if (uslov(podatak))
                    yield return podatak;
            }
            
        }
        public T this[int i]
        {
            get
            {
                return lista[i];
            }
        }
        public int Count
        {
            get
            {
                return lista.Count();
            }
        }
    }
}
