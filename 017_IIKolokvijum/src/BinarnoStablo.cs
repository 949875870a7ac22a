/*
 * Keeps values in an unbalanced binary search tree ordered by CompareTo, and hands them back
 * highest first. Dodaj walks down from glava by calling itself. Its position lives in the fields
 * trenutni and novi rather than in parameters, and brojPoziva marks the first step of each
 * insertion. lista and the indexer both read the tree through obidji, and the indexer then picks
 * the n-th entry of that list.
 */
namespace IIKolokvijum
{
    using System;
    using System.Collections.Generic;

    public class Cvor<T> 
    {
        private T vrednost;

        /// <summary>
        /// Receives new values that this node's value compares greater than, that is, smaller
        /// values.
        /// </summary>
        public Cvor<T> levo;

        /// <summary>
        /// Receives new values that are equal or greater, so ties go right.
        /// </summary>
        public Cvor<T> desno;
        
        public T Vrednost {
            get {
                return this.vrednost;
            }
            private set {
                this.vrednost = value;
            }
        }

        public Cvor(T item)
        {
            Vrednost = item;
            levo = null;
            desno = null;
        }
    }


    internal class BinarnoStablo<T> where T : System.IComparable<T>
    {

        private Cvor<T> glava = null;

        private Cvor<T> trenutni;

        private Cvor<T> novi;

        /// <summary>
        /// At 0, the next Dodaj call resets trenutni to glava and builds novi. It goes back to 0
        /// once novi is linked, so the next insertion starts again from the top.
        /// </summary>
        private int brojPoziva = 0;

        public void Dodaj(T item)
        {
            if (glava == null)
            {
                glava = new Cvor<T>(item);
            }
            else
            {
                if (brojPoziva == 0)
                {
                    trenutni = glava;
                    novi = new Cvor<T>(item);
                }
                brojPoziva++;
                // Example: under a root of 10, inserting 5 goes left and inserting 10 goes right.
                // A later equal value thus sits to the right, and obidji lists it before the
                // earlier one.
                if (trenutni.Vrednost.CompareTo(novi.Vrednost) == 1)
                {
                    if (trenutni.levo == null)
                    {
                        trenutni.levo = novi;
                        brojPoziva = 0;
                    }

                    else
                    {
                        trenutni = trenutni.levo;
                        Dodaj(item);
                    }
                }
                else
                {
                    if (trenutni.desno == null)
                    {
                        trenutni.desno = novi;
                        brojPoziva = 0;
                    }
                    else
                    {
                        trenutni = trenutni.desno;
                        Dodaj(item);
                    }
                }

            }
        }

        /// <summary>
        /// Zero-based, so 0 gives the highest value.
        /// </summary>
        public T this[int n]
        {
            get
            {
                return this.VrednostIzListe(n);
            }
        }

        private T VrednostIzListe(int n)
        {
            // The same walk as lista(), highest points first; an empty tree makes it throw.
            List<T> list = lista();
            T red = default(T);
            int i = 0;
            foreach (T stud in list)
            {
                // An n outside 0..Count-1 never matches, so default(T) comes back; for Student
                // that is null.
                if (i == n) red = stud;
                i++;
            }
            return red;
        }

        public List<T> lista()
        {
            if (glava == null) throw new Exception("Nema vrednost");
            List<T> lista = new List<T>();
            obidji(glava, lista);
            return lista;
        }

        // Right, node, left: the whole tree, highest points first, without moving glava.
        private void obidji(Cvor<T> cvor, List<T> lista)
        {
            if (cvor == null) return;
            obidji(cvor.desno, lista);
            lista.Add(cvor.Vrednost);
            obidji(cvor.levo, lista);
        }
    }
}
