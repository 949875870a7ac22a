using System;

namespace WpfApplication1
{

    /// <summary>
    /// Klasa Cvor ilustruje generisani cvor u binarnom stablu, koji sadrzi vrednost
    /// i pokazivace na levo i desno podstablo.
    /// </summary>
    public class Cvor<T>
    {
        /// <summary>
        /// Polje vrednost ovog cvora.
        /// </summary>
        private T vrednost;
        /// <summary>
        /// Referenca na levo podstablo ovog cvora.
        /// </summary>
        private Cvor<T> levoDete;
        /// <summary>
        /// Referenca na desno podstablo ovog cvora.
        /// </summary>
        private Cvor<T> desnoDete;

        /// <summary>
        /// Metoda koja vraca vrednost cvora.
        /// </summary>
        public T Vrednost
        {
            get { return vrednost; }
        }


        /// <summary>
        /// Metoda koja vraca vrednost levog podstabla cvora.
        /// </summary>
        public Cvor<T> LevoDete
        {
            // The setter is public, so outside code can relink subtrees and break the ordering
            // invariant that dodajCvor relies on.
            get { return levoDete; }
            set { levoDete = value; }
        }


        /// <summary>
        /// Metoda koja vraca vrednost desnog podstabla cvora.
        /// </summary>
        public Cvor<T> DesnoDete
        {
            get { return desnoDete; }
            set { desnoDete = value; }
        }



        /// <summary>
        /// Konstruktor klase cvor.
        /// </summary>
        public Cvor(T vrednost)
        {
            // The value has no setter; changing a stored value's ordering key afterwards would
            // leave the node in the wrong place.
            this.vrednost = vrednost;
        }
    }


    /// <summary>
    /// Klasa BinarnoStablo ilustruje podrsku za cuvanje generickih vrednosti u binarnom stablu pretrage.
    /// </summary>
    public class BinarnoStablo<T> where T : IComparable<T>
    {
        /// <summary>
        /// Referenca na glavu stabla.
        /// </summary>
        private Cvor<T> glava;



        /// <summary>
        /// Metoda za dodavanje vrednosti u stablo.
        /// </summary>
        public void dodajVrednost(T vrednost)
        {
            // The first value becomes the root, and the root never changes afterwards, since no
            // rotation or removal exists.
            if (glava == null)
            {
                glava = new Cvor<T>(vrednost);
            }
            else
            {
                Cvor<T> nov = new Cvor<T>(vrednost);
                // Insertion is recursive, so depth equals tree height; values added already sorted
                // build a chain, and each insert walks the whole chain.
                dodajCvor(glava, nov);
            }
        }


        /// <summary>
        /// Privatna metoda koja sluzi za dodavanje novog cvora u stablo, koja se poziva rekurzivno u skladu sa relacijom poretka.
        /// </summary>
        private void dodajCvor(Cvor<T> trenutni, Cvor<T> cvor)
        {
            // cvor koji se dodaje u stablo je manji od vrednosti trenutnog cvora
            if (trenutni.Vrednost.CompareTo(cvor.Vrednost) > 0)
            {
                // ako trenutni cvor nema levo dete
                if (trenutni.LevoDete == null)
                {
                    // dodajemo cvor kao levo dete
                    trenutni.LevoDete = cvor;
                }
                // ako trenutni cvor ima levo dete
                else
                {
                    // razmatramo vrednost levog deteta u odnosu na cvor
                    dodajCvor(trenutni.LevoDete, cvor);
                }
            }

            // cvor koji se dodaje u stablo je veci od vrednosti trenutnog cvora
            else if (trenutni.Vrednost.CompareTo(cvor.Vrednost) < 0)
            {
                // ako trenutni cvor nema desno dete
                if (trenutni.DesnoDete == null)
                {
                    // dodajemo cvor kao desno dete
                    trenutni.DesnoDete = cvor;
                }
                // ako trenutni cvor ima desno dete
                else
                {
                    // razmatramo vrednost desnog deteta u odnosu na cvor
                    dodajCvor(trenutni.DesnoDete, cvor);
                }
            }

            // ostali slucajevi idu u levo podstablo
            else
            {
                // Equal values fall through both strict branches and always go to the left
                // subtree, so duplicates are kept rather than rejected. An in-order walk then
                // yields equal values next to each other.
                if (trenutni.LevoDete == null)
                {
                    trenutni.LevoDete = cvor;
                }
                else
                {
                    dodajCvor(trenutni.LevoDete, cvor);
                }
            }
        }
    }
}
