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

                // A node whose value is greater than the current one goes left, any other right.
                // prethodni ends on the parent, which is never null because glava is set.
                while(trenutni != null)
                {
                    prethodni = trenutni;
                    veci = cvor.Veci(trenutni.Vrednost);
                    trenutni = veci ? trenutni.levo : trenutni.desno;
                }
                if (veci)
                    prethodni.levo = cvor;
                else
                    prethodni.desno = cvor;
            }
        }


    }
}
