/*
 * Keeps Cvor nodes rooted at glava; DodajVrednost turns the first value into the root and later
 * reads the root's children into pomd and poml.
 */
using System;

namespace kolok2
{
    public class BinarnoStablo<T> where T : IComparable
    {
        private Cvor<T> glava;
        private Cvor<T> pomd;
        private Cvor<T> poml;
        private Cvor<T> ppom;

        public void DodajVrednost(T vrednost)
        {
            if (glava == null)
            {
                glava = new Cvor<T>(vrednost);
                return;
            }
            pomd = glava.desnoDete;
            poml = glava.levoDete;
            // A root whose value is null is replaced.
            if (glava.Vrednost == null)
            {
                glava = new Cvor<T>(vrednost);
            }
            else
            {
                ppom = glava;
            }
            
        }

    }
}
