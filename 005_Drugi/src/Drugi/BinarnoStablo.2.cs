namespace drugi
{

    class BinarnoStablo<T> where T : IComparable<T>
    {
        private Cvor<T> glava;

        public void dodajVrednost(Cvor<T> cvor)
        {
            // On an empty tree the given node becomes the head.
            if (glava == null)
                glava = cvor;

            else
            {
                Cvor<T> trenutni = glava;
                Cvor<T> prethodni = null;
                bool veci = true;

                // Follows only left links, so prethodni ends on the leftmost node, which is never
                // null because glava is set.
                while(trenutni != null)
                {
                    prethodni = trenutni;
                    trenutni = trenutni.levo;
                    veci = true;
                }
                if (veci)
                    prethodni.levo = cvor;
                else
                    prethodni.desno = cvor;
            }
        }


    }
}
